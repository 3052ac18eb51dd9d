/*
 * Drives the table layer as a caller does: an XML schema, plain or Rijndael-encrypted, is read by
 * TablesManager, which builds .DT and index files from flat text exports, and each MyTable answers
 * value, word, statement and combined searches with MyDatatable results. Export writes records
 * into the current folder and the schema goes into a per-test folder; Open writes both before it
 * constructs TablesManager. Search values go through EncrypteData first. The last tests build
 * small analyser data for MA and search it through a DTable index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DataStructureComPlus;
using DatastructureUpperLayer;
using DatastructureUpperLayer.Units;
using Xunit;

namespace Mawareeth.Tests
{
    // 001 + 005: schema, tables built from flat exports, searches and results, as a caller uses them.
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// Shared by every instance, so tag differs between tests in one run, and the GUID part
        /// keeps names apart across runs in the same current folder.
        /// </summary>
        static int counter;
        /// <summary>
        /// Per-test folder for the schema and the built table and index files; Dispose removes it
        /// with its contents.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "dl" + Guid.NewGuid().ToString("N"));
        readonly string tag = "T" + (++counter) + Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Exports live in the current folder, outside dir, so each path is kept here and deleted
        /// on its own.
        /// </summary>
        readonly List<string> exports = new List<string>();

        /// <summary>
        /// Table names carry the tag, so neither the exports nor the files built from them collide
        /// between tests.
        /// </summary>
        string Books => "Books" + tag;
        string Chapters => "Chapters" + tag;

        public DataLayerTests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            // A name exported twice is listed twice; File.Delete does not throw for a file already
            // gone.
            foreach (string e in exports) File.Delete(e);
            Directory.Delete(dir, true);
        }

        // Exports go to the current folder, where MyTable.Build looks for them.
        void Export(string name, params string[] rows)
        {
            // Records are joined with a newline and end with one, matching the record delimiter
            // the schema declares; a second export under the same name replaces the file.
            File.WriteAllText(Path.Combine(".", name), string.Join("\n", rows) + "\n");
            exports.Add(Path.Combine(".", name));
        }

        /// <summary>
        /// booksKey is spliced into the Books tag as extra attributes; the encrypted test passes
        /// KEY and IV there, and every other caller passes nothing.
        /// </summary>
        string Schema(string booksKey = "") =>
            "<Schema>" +
            $"<Table name=\"{Books}\" FD=\"|\" RD=\"&#10;\" {booksKey}>" +
            "<Column name=\"ID\" type=\"System.Int32\"/><Column name=\"Title\" type=\"System.String\" arabic=\"True\"/>" +
            "<Column name=\"Author\" type=\"System.String\"/><Column name=\"Year\" type=\"System.Int32\" PB=\"True\"/></Table>" +
            $"<Table name=\"{Chapters}\" FD=\"|\" RD=\"&#10;\" EXID=\"true\">" +
            "<Column name=\"BookID\" type=\"System.Int32\"/><Column name=\"Name\" type=\"System.String\"/></Table>" +
            $"<Relation table0=\"{Books}\" table0_column=\"ID\" table1=\"{Chapters}\" table1_column=\"BookID\"/>" +
            "</Schema>";

        TablesManager Open(string booksKey = "")
        {
            // Books 1 and 3 share the year 1990, titles 1 and 3 share one word and titles 2 and 4
            // another, and authors 1 and 3 share a word in different case; the searches below rely
            // on these overlaps.
            Export(Books, "1|علم الفرائض|Ahmad Ali|1990", "2|أحكام المواريث في الفقه|Sara Omar|2005",
                "3|كتاب الفرائض الكبير|ahmad hasan|1990", "4|المواريث|Omar Khalid|2010");
            // Book 1 has two chapters, books 2 and 3 one each and book 4 none.
            Export(Chapters, "10|1|مقدمة", "11|1|الفروض", "12|3|العصبات", "13|2|الحجب");
            File.WriteAllText(Path.Combine(dir, "schema.xml"), Schema(booksKey));
            return new TablesManager("schema.xml", dir);
        }

        /// <summary>
        /// Reads each row's ID and sorts them, so checks do not depend on the order a search
        /// returns rows.
        /// </summary>
        static int[] Ids(MyDatatable t) => Enumerable.Range(0, t.Count).Select(i => (int)t.Rows[i]["ID"]).OrderBy(i => i).ToArray();

        [Fact]
        public void PlainSchema_BuildsTablesFromExports_AndReadsTypedRows()
        {
            TablesManager tm = Open();
            // The table is also found under its lower-case name, and opening it has already
            // written its .DT file.
            MyTable books = tm.GetTable(Books.ToLower());
            Assert.True(File.Exists(Path.Combine(dir, Books + ".DT")));
            Assert.True(File.Exists(Path.Combine(dir, Books + "f3.nind")));   // Year is pre-built
            Assert.Equal(4, books.RowCount);

            DataTable dt = books.GetAllData().ToDataTable();
            Assert.Equal(4, dt.Rows.Count);
            // Columns come back with their schema types, Year as int, and Arabic text reads back
            // unchanged.
            Assert.Equal(typeof(int), dt.Columns["Year"].DataType);
            Assert.Equal("أحكام المواريث في الفقه", dt.Rows[1]["Title"]);
            Assert.Equal(2010, dt.Rows[3]["Year"]);

            // EXID: the exported id is dropped from the row
            MyDatatable chapters = tm.GetTable(Chapters).GetAllData();
            Assert.Equal(1, chapters.Rows[0]["BookID"]);
            Assert.Equal("مقدمة", chapters.Rows[0]["Name"]);

            // A Column written with an end tag is one column, as a self-closing one is.
            File.WriteAllText(Path.Combine(dir, "schema.xml"), Schema().Replace("System.String\"/></Table>", "System.String\"></Column></Table>"));
            Assert.Equal(new[] { "BookID", "Name" }, new TablesManager("schema.xml", dir).GetTable(Chapters).Columns.Select(c => c.Name));
        }

        [Fact]
        public void EncryptedSchema_Loads_AndTableKeyEncryptsTheRecords()
        {
            Export(Books, "1|علم الفرائض|Ahmad Ali|1990", "2|المواريث|Sara Omar|2005");
            Export(Chapters, "10|1|مقدمة");
            // The schema file is encrypted with Rijndael and zero padding, key and IV taken from
            // the UTF-16 bytes of the same two strings later given to TablesManager; a different
            // key makes construction throw CryptographicException.
            var rm = new RijndaelManaged { Padding = PaddingMode.Zeros };
            byte[] xml = Encoding.UTF8.GetBytes(Schema("KEY=\"ABCDEFGH\" IV=\"87654321\""));
            byte[] enc = rm.CreateEncryptor(Encoding.Unicode.GetBytes("12345678"), Encoding.Unicode.GetBytes("abcdefgh")).TransformFinalBlock(xml, 0, xml.Length);
            File.WriteAllBytes(Path.Combine(dir, "schema.enc"), enc);

            MyTable books = new TablesManager("schema.enc", dir, "12345678", "abcdefgh").GetTable(Books);
            Assert.Throws<CryptographicException>(() => new TablesManager("schema.enc", dir, "1234567X", "abcdefgh"));

            // KEY and IV on the Books tag encrypt the stored records, so the author text is absent
            // from the raw .DT bytes, yet GetAllData returns it readable.
            string stored = Encoding.UTF8.GetString(File.ReadAllBytes(Path.Combine(dir, Books + ".DT")));
            Assert.DoesNotContain("Sara", stored);
            Assert.Equal("Sara Omar", books.GetAllData().Rows[1]["Author"]);
            // A search on such a table still takes its value through EncrypteData, as on a plain
            // table.
            Assert.Equal(new[] { 2 }, Ids(books.SearchIn("Author", books.EncrypteData("Sara"), false, MyDataTableType.Solid)));
        }

        [Fact]
        public void ValueSearch_IntIndexAndWordIndex()
        {
            MyTable books = Open().GetTable(Books);
            // An int column is searched with the bytes of BitConverter.GetBytes: 1990 finds books
            // 1 and 3 and 1991 none.
            Assert.Equal(new[] { 1, 3 }, Ids(books.SearchIn("Year", BitConverter.GetBytes(1990), false, MyDataTableType.Virtual)));
            Assert.Empty(Ids(books.SearchIn("Year", BitConverter.GetBytes(1991), false, MyDataTableType.Virtual)));
            // On ID a single byte 4 is enough, and searching a column without an index builds one,
            // here f0.nind for field 0.
            Assert.Equal(new[] { 4 }, Ids(books.SearchIn("ID", new byte[] { 4 }, false, MyDataTableType.Virtual)));
            Assert.True(File.Exists(Path.Combine(dir, Books + "f0.nind")));

            // The flag after the value makes a word search ignore case: "ali" then matches "Ahmad
            // Ali", and without it nothing matches.
            Assert.Equal(new[] { 1 }, Ids(books.SearchIn("Author", books.EncrypteData("ali"), true, MyDataTableType.Virtual)));
            Assert.Empty(Ids(books.SearchIn("Author", books.EncrypteData("ali"), false, MyDataTableType.Virtual)));
        }

        [Fact]
        public void WordSearch_LikeOptions_ArabicFoldingAndCase()
        {
            MyTable books = Open().GetTable(Books);
            // Passes each word through EncrypteData and returns the matches as sorted IDs.
            int[] Find(string col, string w, SearchLikeOption o, bool ic = false) => Ids(books.SearchIn(col, books.EncrypteData(w), o, ic, MyDataTableType.Virtual));

            // Exact matches whole words, StartWith and EndWith the start or end of a word,
            // AnyWhere any part of one, and StatmentStartWith the start of the whole field, which
            // only book 3 meets.
            Assert.Equal(new[] { 1, 3 }, Find("Title", "الفرائض", SearchLikeOption.Exact));
            Assert.Equal(new[] { 2, 4 }, Find("Title", "المو", SearchLikeOption.StartWith));
            Assert.Equal(new[] { 1, 3 }, Find("Title", "ئض", SearchLikeOption.EndWith));
            Assert.Equal(new[] { 2, 4 }, Find("Title", "وار", SearchLikeOption.AnyWhere));
            Assert.Equal(new[] { 3 }, Find("Title", "كتاب الفر", SearchLikeOption.StatmentStartWith));
            Assert.Equal(new[] { 2 }, Find("Title", "احكام", SearchLikeOption.Exact));       // أ folds to ا
            // Case is folded only when the last argument is true.
            Assert.Equal(new[] { 1, 3 }, Find("Author", "AHMAD", SearchLikeOption.Exact, true));
            Assert.Empty(Find("Author", "AHMAD", SearchLikeOption.Exact));
        }

        [Fact]
        public void StatementSearch_Options()
        {
            MyTable books = Open().GetTable(Books);
            // Searches Title with a StringSearchOption and, for the word-level parts, a
            // SearchLikeOption that defaults to Exact.
            int[] Find(string s, StringSearchOption o, SearchLikeOption l = SearchLikeOption.Exact) => Ids(books.SearchIn("Title", books.EncrypteData(s), o, l, false, MyDataTableType.Virtual));

            // ContainsExact finds the word inside titles 2 and 4, while Exact needs the whole
            // title to match, which only book 4 does.
            Assert.Equal(new[] { 2, 4 }, Find("المواريث", StringSearchOption.ContainsExact));
            Assert.Equal(new[] { 4 }, Find("المواريث", StringSearchOption.Exact));
            Assert.Equal(new[] { 3 }, Find("الفرائض الكبير", StringSearchOption.ContainsExact));
            // AllWords accepts the words in any order, while Sorted needs the order written:
            // swapping the two words of book 2's phrase finds nothing.
            Assert.Equal(new[] { 3 }, Find("الفرائض كتاب", StringSearchOption.AllWords));
            // AnyWord with StartWith: one word matches book 1 and the other begins a word in book
            // 2.
            Assert.Equal(new[] { 1, 2 }, Find("علم الفق", StringSearchOption.AnyWord, SearchLikeOption.StartWith));
            Assert.Equal(new[] { 2 }, Find("أحكام الفقه", StringSearchOption.Sorted));
            Assert.Empty(Find("الفقه أحكام", StringSearchOption.Sorted));
            Assert.Equal(new[] { 3 }, Find("كتاب", StringSearchOption.StartWith));
            // Like matches across a word boundary, here the end of one word and the start of the
            // next in book 3.
            Assert.Equal(new[] { 3 }, Find("رائض ال", StringSearchOption.Like));
            Assert.Equal(new[] { 1 }, Find("علم الف", StringSearchOption.StartWithLike));
        }

        [Fact]
        public void AndOrQueries_CombineTheirBitmaps()
        {
            MyTable books = Open().GetTable(Books);
            // The Year query gives books 1 and 3 and the title query only book 3, so the And
            // result is book 3 and SearchAndCount agrees with 1.
            var and = new List<IQuery> {
                new NumberQuery(books, "Year", BitConverter.GetBytes(1990)),
                new StatmentQuery(books, "Title", books.EncrypteData("كتاب"), StringSearchOption.AllWords, SearchLikeOption.Exact, false, null) };
            Assert.Equal(new[] { 3 }, Ids(books.SearchAnd(and, MyDataTableType.Virtual)));
            Assert.Equal(1, books.SearchAndCount(and, MyDataTableType.Virtual));

            // The Or result is the union: 2010 gives book 4 and the author query book 2.
            var or = new List<IQuery> {
                new NumberQuery(books, "Year", BitConverter.GetBytes(2010)),
                new NormalWordQuery(books, "Author", books.EncrypteData("Sara"), SearchLikeOption.Exact, false, null) };
            Assert.Equal(new[] { 2, 4 }, Ids(books.SearchOr(or, MyDataTableType.Virtual)));
        }

        [Fact]
        public void Select_AndOrAndUnparsable()
        {
            MyTable books = Open().GetTable(Books);
            // Select accepts equality terms with quoted values joined by And or Or; a comparison
            // such as ">" throws a plain Exception, matched here by exact type.
            Assert.Equal(new[] { 1 }, Ids(books.Select("Year = '1990' And Author = 'Ahmad Ali'", MyDataTableType.Virtual)));
            Assert.Equal(new[] { 2, 4 }, Ids(books.Select("Year = '2010' Or Year = '2005'", MyDataTableType.Virtual)));
            Assert.Throws<Exception>(() => books.Select("Year > 1990", MyDataTableType.Virtual));
        }

        [Fact]
        public void ChildRecords_ThroughTheRelation()
        {
            TablesManager tm = Open();
            MyTable books = tm.GetTable(Books);
            // The relation from Books.ID to Chapters.BookID yields book 1's two chapters, and the
            // first such query writes a .rel file into dir.
            MyDatatable kids = books.GetChildsRecordsFromaChildTable(Chapters, 1, MyDataTableType.Solid);
            Assert.Equal(new[] { "الفروض", "مقدمة" }, Enumerable.Range(0, kids.Count).Select(i => (string)kids.Rows[i]["Name"]).OrderBy(s => s));
            Assert.True(File.Exists(Path.Combine(dir, Books + Chapters + "f1.rel")));   // EXID shifts BookID to field 1
            // A parent with no children gives an empty result, while asking the child table for
            // records of its parent throws.
            Assert.Equal(0, books.GetChildsRecordsFromaChildTable(Chapters, 4, MyDataTableType.Virtual).Count);
            Assert.Throws<Exception>(() => tm.GetTable(Chapters).GetChildsRecordsFromaChildTable(Books, 1, MyDataTableType.Virtual));
        }

        [Fact]
        public void Results_SortFilterIntersectAndShapes()
        {
            MyTable books = Open().GetTable(Books);
            MyDatatable all = books.GetAllData();
            // Sorting descending by Year puts 2010 first and a 1990 row last.
            all.Sort("Year", SortType.Decending);
            Assert.Equal(2010, all.Rows[0]["Year"]);
            Assert.Equal(1990, all.Rows[3]["Year"]);

            MyDatatable f = books.GetAllData();
            // Filter keeps rows equal to the value, and GetKeys returns their zero-based record
            // numbers, 0 and 2 for books 1 and 3.
            f.Filter("Year", 1990);
            Assert.Equal(new[] { 0, 2 }, f.GetKeys().OrderBy(i => i));   // record numbers kept in step with the rows
            MyDatatable r = books.GetAllData();
            // Both ends of the range are included, so 2005 and 2010 pass for 2000 to 2010.
            r.FilterRange("Year", 2000, 2010);
            Assert.Equal(new[] { 2, 4 }, Ids(r));

            MyDatatable w = books.SearchIn("Title", books.EncrypteData("علم"), SearchLikeOption.Exact, false, MyDataTableType.Virtual);
            // Intersect keeps records found in both: f holds records 0 and 2 and w record 0,
            // leaving book 1. MergeWith then adds r's records 1 and 3 to w.
            Assert.Equal(new[] { 1 }, Ids(MyDatatable.Intersect(f, w)));
            w.MergeWith(r);
            Assert.Equal(new[] { 0, 1, 3 }, w.GetKeys().OrderBy(i => i));

            MyDatatable t = books.SearchIn("Title", books.EncrypteData("الفر"), SearchLikeOption.StartWith, false, MyDataTableType.Virtual);
            // GetWordShapesInAField returns the whole words of the row's Title that match the
            // search text under the like option, here the single word beginning with the prefix.
            Assert.Equal(new[] { "الفرائض" }, t.Rows[0].GetWordShapesInAField("الفر", "Title", MASearchOption.None, SearchLikeOption.StartWith, false));
        }

        [Fact]
        public void Rows_FromRecordTextOrAfterARemove_AreBuiltFromTheirOwnRecords()
        {
            MyTable books = Open().GetTable(Books);
            MyDatatable all = books.GetAllData();
            // A removed row takes its key along, leaving keys 1, 2 and 3.
            all.Rows.Remove(all.Rows[0]);
            Assert.Equal(new[] { 2, 3, 4 }, Ids(all));
            Assert.Equal(new[] { 1, 2, 3 }, all.GetKeys());
            MyDatatable one = books.GetAllData();
            one.Rows.Clear();
            // The added row is record 3, book 4, from another result, and it brings its key with
            // it.
            one.Rows.Add(all.Rows[2]);
            Assert.Equal(new[] { 3 }, one.GetKeys());   // a cleared or added row's key goes with it

            // A result can also be built from raw record text with the table's columns, and its
            // rows still read by field after a removal.
            MyDatatable text = new MyDatatable(books, books.Columns, new[] { "5|a|x|2020", "6|b|y|2021" });
            text.Rows.Remove(text.Rows[0]);
            Assert.Equal(new[] { 6 }, Ids(text));
        }

        [Fact]
        public void Sort_AfterFilterRangeOrMerge_UsesItsOwnColumnAndDirection()
        {
            MyTable books = Open().GetTable(Books);
            int[] Years(MyDatatable t) => Enumerable.Range(0, t.Count).Select(i => (int)t.Rows[i]["Year"]).ToArray();
            MyDatatable r = books.GetAllData();
            r.FilterRange("Year", 2000, 2010);
            r.Sort("Year", SortType.Decending);
            Assert.Equal(new[] { 2010, 2005 }, Years(r));

            MyDatatable m = books.SearchIn("Title", books.EncrypteData("علم"), SearchLikeOption.Exact, false, MyDataTableType.Virtual);
            // MergeWith keeps duplicates: book 1 comes from the search and again from all data,
            // giving five rows, three of them 1990.
            m.MergeWith(books.GetAllData());
            m.Sort("Year", SortType.Decending);
            Assert.Equal(new[] { 2010, 2005, 1990, 1990, 1990 }, Years(m));
        }

        [Fact]
        public void Sort_Descending_PutsARowWithAnEmptyNumberLast()
        {
            // Book 2 has an empty Year field, which reads as DBNull and sorts after every number
            // when descending.
            Export(Books, "1|a|x|1990", "2|b|y|", "3|c|z|2010", "4|d|w|2005");
            Export(Chapters, "10|1|a");
            File.WriteAllText(Path.Combine(dir, "schema.xml"), Schema());
            MyDatatable t = new TablesManager("schema.xml", dir).GetTable(Books).GetAllData();
            t.Sort("Year", SortType.Decending);
            Assert.Equal(new object[] { 2010, 2005, 1990, DBNull.Value }, Enumerable.Range(0, t.Count).Select(i => t.Rows[i]["Year"]));
        }

        [Fact]
        public void WordSearch_OnAnAnalyserColumn_IsRefusedAndTheTableStillReads()
        {
            Export(Books, "1|علم الفرائض|Ahmad Ali|1990");
            Export(Chapters, "10|1|a");
            // Adding ma="True" to the Title column makes a word search on it throw a plain
            // Exception, while other columns still read.
            File.WriteAllText(Path.Combine(dir, "schema.xml"), Schema().Replace("arabic=\"True\"", "arabic=\"True\" ma=\"True\""));
            MyTable books = new TablesManager("schema.xml", dir).GetTable(Books);
            Assert.Throws<Exception>(() => books.SearchIn("Title", books.EncrypteData("علم"), SearchLikeOption.Exact, false, MyDataTableType.Virtual));
            Assert.Equal("Ahmad Ali", books.GetAllData().Rows[0]["Author"]);
        }

        [Fact]
        public void EncrypteData_PadsWithStarsAndEncryptsWithTheZeroKey()
        {
            MyTable books = Open().GetTable(Books);
            // EncrypteData pads the text with '*' to eight characters and encrypts its UTF-16
            // bytes into one 16-byte block; the test decrypts it with ECB and zero padding to see
            // the padded text.
            byte[] enc = books.EncrypteData("abc");
            Assert.Equal(16, enc.Length);
            var rm = Rijndael.Create();
            rm.Mode = CipherMode.ECB;
            rm.Padding = PaddingMode.Zeros;
            byte[] plain = rm.CreateDecryptor(new byte[16], new byte[16]).TransformFinalBlock(enc, 0, enc.Length);
            Assert.Equal("abc*****", Encoding.Unicode.GetString(plain));
        }

        // Small analyser data, encrypted with the keys written in MA.cs.
        string MAData()
        {
            // Builds the analyser folder: p, s and l files hold tab-separated text lines, Data.enc
            // a DataSet written as XML, and sw.enc UTF-16 text written without encryption.
            string ma = Path.Combine(dir, "ma");
            Directory.CreateDirectory(ma);
            // Each file is encrypted with RijndaelManaged defaults, key and IV taken from the
            // UTF-16 bytes of the two strings.
            void Enc(string file, byte[] data)
            {
                var rm = new RijndaelManaged();
                File.WriteAllBytes(Path.Combine(ma, file), rm.CreateEncryptor(Encoding.Unicode.GetBytes("KEY_HERE"), Encoding.Unicode.GetBytes("IV__HERE")).TransformFinalBlock(data, 0, data.Length));
            }
            Enc("p.enc", Encoding.UTF8.GetBytes("x\tx\tx\tون\nx\nx\tx\tx\t0\nال\tx\t0\t@"));
            Enc("s.enc", Encoding.UTF8.GetBytes("ال\t0\t0\t0\t0\t1"));
            Enc("l.enc", Encoding.UTF8.GetBytes("ون\t1\t0\t0\t0\t0"));
            // The tests below expect root id 1 for كتب from RootsTable and stop-word ids 5 and 7
            // from the two stop-word tables.
            var ds = new DataSet("MA");
            DataTable roots = ds.Tables.Add("RootsTable");
            roots.Columns.Add("ID", typeof(int)); roots.Columns.Add("Root");
            roots.Rows.Add(1, "كتب"); roots.Rows.Add(2, "ورث");
            DataTable maRoots = ds.Tables.Add("MARoots");
            maRoots.Columns.Add("ID", typeof(int)); maRoots.Columns.Add("Root"); maRoots.Columns.Add("RootType", typeof(int));
            DataTable nouns = ds.Tables.Add("NounsStopWord");
            nouns.Columns.Add("StopWordID", typeof(int)); nouns.Columns.Add("StopWord"); nouns.Columns.Add("InQuran", typeof(int));
            nouns.Rows.Add(5, "هذا", 1);
            DataTable exact = ds.Tables.Add("ExactStopWords");
            exact.Columns.Add("StopWordID", typeof(int)); exact.Columns.Add("StopWord");
            exact.Rows.Add(7, "في");
            DataTable awzan = ds.Tables.Add("AWZAN");
            foreach (string c in "ID NumOfLetter VerbOrNoun Number".Split(' ')) awzan.Columns.Add(c, typeof(int));
            foreach (string c in "Weight FAWAqlab MAWAqlab LAWAqlab FAYAqlab MAYAqlab LAYAqlab".Split(' ')) awzan.Columns.Add(c);
            foreach (string c in "FAWHazef MAWHazef LAWHazef FAYHazef MAYHazef LAYHazef MADHazef".Split(' ')) awzan.Columns.Add(c, typeof(bool));
            // The single pattern row, فاعل with four letters, has empty replacement columns and
            // false drop flags; the test below expects كاتب to reduce to كتب through it.
            DataRow fa3el = awzan.NewRow();
            fa3el["ID"] = 1; fa3el["Weight"] = "فاعل"; fa3el["NumOfLetter"] = 4; fa3el["VerbOrNoun"] = 1; fa3el["Number"] = 3;
            foreach (string c in "FAWAqlab MAWAqlab LAWAqlab FAYAqlab MAYAqlab LAYAqlab".Split(' ')) fa3el[c] = "";
            foreach (string c in "FAWHazef MAWHazef LAWHazef FAYHazef MAYHazef LAYHazef MADHazef".Split(' ')) fa3el[c] = false;
            awzan.Rows.Add(fa3el);
            var xml = new MemoryStream();
            // WriteSchema keeps the column types in the XML, so the int and bool columns read back
            // as such.
            ds.WriteXml(xml, XmlWriteMode.WriteSchema);
            Enc("Data.enc", xml.ToArray());
            File.WriteAllBytes(Path.Combine(ma, "sw.enc"), Encoding.Unicode.GetBytes("5\tهذا"));
            // The returned path has no trailing separator; MA.LoadData is given one appended.
            return ma;
        }

        [Fact]
        public void MA_FindsRootsAffixesPatternsAndStopWords()
        {
            var ma = new MA();
            ma.LoadData(MAData() + Path.DirectorySeparatorChar);
            // Type 1 results carry a root, type 2 a noun stop word and type 3 an exact stop word;
            // Root picks the single root result.
            ResultStructure Root(string w) => ma.GetRoot(w).Single(r => r.Type == 1);

            Assert.Equal(1, Root("كتب").RootID);
            // Prefix and suffix are split off before matching, and the pattern reduces what is
            // left to its root.
            Assert.Equal("ال", Root("الكتب").sabka.Sabka);
            Assert.Equal("كتب", Root("كاتب").Root);                   // pattern فاعل
            Assert.Equal("ون", Root("كاتبون").lahka.Lahka);
            Assert.Equal(7, ma.GetRoot("في").Single(r => r.Type == 3).exactStopWordID);
            Assert.Equal(5, ma.GetRoot("هذا").Single(r => r.Type == 2).StopWordID);
            // This word gives one result with RootID 20000, and a word with no known root gives
            // none.
            Assert.Equal(20000, ma.GetRoot("الله").Single().RootID);
            Assert.Empty(ma.GetRoot("سماء"));
        }

        [Fact]
        public void MAIndex_SearchesAndShapesBySelectedRoots()
        {
            // Titles 1 and 2 hold forms of root 1 and title 3 a form of root 2.
            Export(Books, "1|الكتب والمواريث|x|1", "2|كاتبون في الدار|x|2", "3|هذا ورث|x|3");
            Export(Chapters, "10|1|a");
            File.WriteAllText(Path.Combine(dir, "schema.xml"), Schema());
            // The MA path loads the managed analyser and, through MAWrapper, the MADll stand-in.
            MyTable books = new TablesManager("schema.xml", dir, MAData()).GetTable(Books);

            // The DTable points at the same folder and table name, and its index is built over
            // field 1, the title.
            var dt = new DTable { Path = dir + Path.DirectorySeparatorChar, Name = Books };
            dt.BuildIndex(1, '|', true, false, 1, null, true, null);
            // With only root 1 selected, the Moshtakat search returns records 0 and 1 and the
            // Lawask search for كاتب only record 1.
            dt.SetSelectedRoots(new[] { 1 });
            Assert.Equal(new[] { 0, 1 }, dt.Search(books.EncrypteData("كتب"), 1, SearchMAOption.Moshtakat, SearchLikeOptions.Exact, false, false, '|'));
            Assert.Equal(new[] { 1 }, dt.Search(books.EncrypteData("كاتب"), 1, SearchMAOption.Lawask, SearchLikeOptions.Exact, false, false, '|'));
            // ColorSearchResult returns the word of the text that matched the selected root, here
            // كاتبون.
            Assert.Equal("كاتبون", dt.ColorSearchResult(1, "كاتبون في الدار", "كتب", SearchMAOption.Moshtakat, SearchStatementOption.Like, SearchLikeOptions.Exact, 1, false, null, new List<int> { 1 }));
        }
    }
}
