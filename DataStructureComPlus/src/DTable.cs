/*
 * The file-backed table behind IDTable. BuildDTable turns a flat export (fields split by the field
 * delimiter, rows by the row delimiter) into <Name>.DT, one length-prefixed record after another,
 * encrypted with Key/IV when both are given, and <Name>.rind, the record index of 8-byte IndexStruct
 * entries {ID, offset}; a record's ID is its position. Per field it builds the int index (.nind,
 * IntIndexStruct pairs sorted by value), the word index (.wbm words and .bbm their bitmaps, .swind
 * whole values and .bbmind their bitmaps, .SWIndRInd the value of each record), the analyser
 * index (.ma, .cma, .cmaind, .smah, .smar) and the relation files (.rel, RelationStruct pairs).
 * A bitmap holds RecordsCount / 8 + 1 bytes, bit i standing for the record at position i. Search
 * keys for words and statements are MyTable.EncrypteData's output; int keys are little-endian bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using FileLibrary;

namespace DataStructureComPlus
{
    /// <summary>
    /// Every file it reads or writes is Path combined with Name plus a suffix, so set Path and Name
    /// (or call BuildDTable) first. Searches build a bitmap over record positions and turn it into
    /// IDs through the .rind entries.
    /// </summary>
    public class DTable : IDTable
    {
        #region Fields
        /// <summary>
        /// Used as the UTF-16 bytes of the Rijndael key, so its length in characters is half the
        /// key size in bytes; records stay plain unless both key and iv are set.
        /// </summary>
        string key;
        /// <summary>
        /// Its UTF-16 bytes must fill one 16-byte block, so it needs 8 characters.
        /// </summary>
        string iv;
        string name;
        string path;
        /// <summary>
        /// GetRoots and SetSelectedRoots fill this list and SearchMA reads it, so set the roots
        /// before a Moshtakat or Lawask search on the same instance.
        /// </summary>
        List<int> arSelectedRoots = new List<int>();
        /// <summary>
        /// Static, so one analyser folder and one MA are shared by every DTable; ma stays null
        /// until MADataPath is set, and BuildMAIndex, GetRoots and GetRootByID need it.
        /// </summary>
        static string maDataPath;
        static MA ma;
        /// <summary>
        /// Trimmed from both ends of each word, so "word," and "(word)" both index as "word" and a
        /// token made only of these characters is dropped.
        /// </summary>
        static readonly char[] WordTrim = ".,;:!?\"'()[]{}«»،؛؟-".ToCharArray();
        #endregion

        #region Properties
        /// <summary>
        /// Setting it loads the analysers' data from that folder: the managed MA and the native
        /// one behind MAWrapper.
        /// </summary>
        public static string MADataPath
        {
            get { return maDataPath; }
            set
            {
                // The new MA is fully loaded before it replaces the old one, so if LoadData
                // throws, the previous analyser and path stay in use.
                MA newMA = new MA();
                newMA.LoadData(value);
                ma = newMA;
                maDataPath = value;
                // The native analyser is pointed at the same folder and initialised after the
                // managed one.
                MAWrapper.DataPath = value;
                MAWrapper.IntalizeMAData();
            }
        }
        public string Key
        {
            set { key = value; }
        }
        public string IV
        {
            set { iv = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        public int RecordsCount
        {
            // Each .rind entry is 8 bytes, so a 240-byte index gives 30 records; the file is
            // measured on every call.
            get { return (int)(new FileInfo(FilePath(name + ".rind")).Length / 8); }
        }
        #endregion

        #region Table file and records
        /// <summary>
        /// Reads the export ./name and writes Path/name.DT and its record index.
        /// </summary>
        public void BuildDTable(string name, char fieldDelimiter, char rowDelimiter)
        {
            // Later calls build their file names from this name.
            this.name = name;
            // The export is read from the working directory, not from Path.
            string text = File.ReadAllText(System.IO.Path.Combine(".", name));
            using (BinaryWriter dt = new BinaryWriter(File.Create(FilePath(name + ".DT"))))
            using (BinaryWriter ind = new BinaryWriter(File.Create(FilePath(name + ".rind"))))
            {
                int id = 0;
                foreach (string row in text.Split(rowDelimiter))
                {
                    // Blank rows, including the one after a trailing row delimiter, get no ID, so
                    // IDs count only non-blank rows and can differ from row numbers in the export.
                    if (row.Trim() == "")
                        continue;
                    // The whole row is stored, field delimiters included; fields are split only
                    // when read.
                    byte[] by = EncryptRecord(Encoding.UTF8.GetBytes(row));
                    // An index entry is the ID then the offset of the record's length prefix, both
                    // 4-byte ints, so offsets are held as 32-bit values.
                    ind.Write(id++);
                    ind.Write((int)dt.BaseStream.Position);
                    // The length prefix counts the stored bytes, which after encryption are the
                    // ciphertext.
                    dt.Write(by.Length);
                    dt.Write(by);
                }
            }
        }
        public FileStream OpenStream()
        {
            // The caller owns the stream and must dispose it; the sharing flags let other readers
            // and writers keep the file open.
            return new FileStream(FilePath(name + ".DT"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
        }
        public byte[] LoadIndexes()
        {
            // Loaded once and passed to ReadRecord so a loop over many records does not reread the
            // index.
            return File.ReadAllBytes(FilePath(name + ".rind"));
        }
        /// <summary>
        /// The record's text with its fields joined by the field delimiter, as exported.
        /// </summary>
        public string ReadRecord(int id, char fieldDelimiter, FileStream fs, byte[] bs)
        {
            // The entry is taken at id * 8, which relies on an ID being its record's position; an
            // id past the end makes SubArray throw.
            IndexStruct ind = new IndexStruct(SubArray(bs, id * 8, 8));
            // The reader is not disposed, because disposing it would close the caller's stream.
            BinaryReader br = new BinaryReader(fs);
            fs.Seek(ind.recordIndex, SeekOrigin.Begin);
            int length = br.ReadInt32();
            return Encoding.UTF8.GetString(DecryptRecord(br.ReadBytes(length)));
        }
        public string ReadRecord(int id)
        {
            // Opens the table and rereads the index on each call; use the four-argument overload
            // when reading many records.
            using (FileStream fs = OpenStream())
                return ReadRecord(id, '\t', fs, LoadIndexes());
        }
        public List<int> ReadAllRecordsIndexes()
        {
            byte[] bs = LoadIndexes();
            List<int> ids = new List<int>();
            // A trailing partial entry shorter than 8 bytes is ignored.
            for (int i = 0; i + 8 <= bs.Length; i += 8)
                ids.Add(new IndexStruct(SubArray(bs, i, 8)).ID);
            return ids;
        }
        public List<int> GetIDs()
        {
            return ReadAllRecordsIndexes();
        }
        /// <summary>
        /// Bit i stands for the record at position i of bs; the padding bits past the records are
        /// ignored.
        /// </summary>
        public List<int> GetIDsFromBitArray(BitArray bits, byte[] bs)
        {
            List<int> ids = new List<int>();
            // Stops at the first padding bit: with 30 records the bitmap has 4 bytes (32 bits) and
            // bs 240 bytes, so at i = 30, 30 * 8 + 8 = 248 > 240 ends the loop.
            for (int i = 0; i < bits.Length && i * 8 + 8 <= bs.Length; i++)
                if (bits[i])
                    ids.Add(BitConverter.ToInt32(bs, i * 8));
            return ids;
        }
        #endregion

        #region Building indexes
        public void BuildIntIndex(int FieldIndex, char fieldDelimiter)
        {
            ArrayList entries = new ArrayList();
            List<string> values = ReadFieldValues(FieldIndex, fieldDelimiter);
            for (int i = 0; i < values.Count; i++)
            {
                // Empty values are left out of the int index, so they are never found by
                // SearchInt.
                if (values[i].Trim() == "")
                    continue;
                int value;
                // A value that is not an int stops the build with its record position.
                if (!int.TryParse(values[i].Trim(), out value))
                    throw new BuildException(i);
                entries.Add(new IntIndexStruct(i, value));
            }
            // The int value is written first in each entry, so this sort puts the file in the
            // order LowerBound in SearchIntBitArray needs.
            entries.Sort(new CompareIntIndexStruct());
            using (BinaryWriter bw = new BinaryWriter(File.Create(FieldFile(FieldIndex, ".nind"))))
                foreach (IntIndexStruct e in entries)
                {
                    bw.Write(e.IndexInt);
                    bw.Write(e.ID);
                }
        }

        /// <summary>
        /// Builds the word index of a field; Arabic 1 folds letter variants and drops diacritics,
        /// RegClear (if any) blanks what it matches, arStopWords (if any) stay out of the word
        /// list. BuildMA adds the analyser index, QuranOnly limits its roots to the Quran's.
        /// </summary>
        public void BuildIndex(int FieldIndex, char fieldDelimiter, bool BuildMA, bool QuranOnly, int Arabic, Regex RegClear, bool BuildWords, List<string> arStopWords)
        {
            // One value per record in .rind order, so a value's list position is its record
            // position.
            List<string> values = ReadFieldValues(FieldIndex, fieldDelimiter);
            // Bitmap bytes per entry: 30 records give 30 / 8 + 1 = 4 bytes, 16 records give 3;
            // MatchBits computes the same size from RecordsCount, so the .rind must not change
            // after the build.
            int bytes = values.Count / 8 + 1;
            List<string[]> recordWords = new List<string[]>();
            // Each record is split once here and used by both the word index and the analyser
            // index; stop words are removed only from the word list.
            foreach (string v in values)
                recordWords.Add(Words(v, Arabic == 1, RegClear));
            if (BuildWords)
            {
                // Ordinal order here matches the ordinal BinarySearch below, so each whole value's
                // list position equals its entry position in .swind and .bbmind.
                SortedDictionary<string, BitArray> words = new SortedDictionary<string, BitArray>(StringComparer.Ordinal);
                SortedDictionary<string, BitArray> wholes = new SortedDictionary<string, BitArray>(StringComparer.Ordinal);
                for (int i = 0; i < recordWords.Count; i++)
                {
                    foreach (string w in recordWords[i])
                        if (arStopWords == null || !arStopWords.Contains(w))
                            SetBit(words, w, i, bytes);
                    // The whole value is the record's words joined by single spaces; a record with
                    // no words adds the empty string.
                    SetBit(wholes, string.Join(" ", recordWords[i]), i, bytes);
                }
                // The Arabic flag goes into each list file's header, where FieldWords reads it
                // back from .swind.
                WriteBitmaps(FieldFile(FieldIndex, ".wbm"), FieldFile(FieldIndex, ".bbm"), words, Arabic);
                WriteBitmaps(FieldFile(FieldIndex, ".swind"), FieldFile(FieldIndex, ".bbmind"), wholes, Arabic);
                List<string> wholeList = new List<string>(wholes.Keys);
                using (BinaryWriter bw = new BinaryWriter(File.Create(FieldFile(FieldIndex, ".SWIndRInd"))))
                    foreach (string[] rw in recordWords)
                        bw.Write(wholeList.BinarySearch(string.Join(" ", rw), StringComparer.Ordinal));
            }
            // FieldWords opens .swind for every field search, so searching this field's analyser
            // index also needs the word index to have been built.
            if (BuildMA)
                BuildMAIndex(FieldIndex, recordWords, QuranOnly);
        }

        void BuildMAIndex(int FieldIndex, List<string[]> recordWords, bool QuranOnly)
        {
            HashingClass hashing = new HashingClass();
            ArrayList maList = new ArrayList(), colorList = new ArrayList(), special = new ArrayList();
            // Sets a flag on the shared static analyser, so it also affects other DTable
            // instances.
            ma.SearchQuraan = QuranOnly;
            for (int i = 0; i < recordWords.Count; i++)
            {
                bool normal = false;
                List<SpecialWordRoots> recordSpecial = new List<SpecialWordRoots>();
                foreach (string w in recordWords[i])
                {
                    // Words longer than 12 characters get no analysis.
                    if (w.Length > 12)
                        continue;
                    // Only this value is stored; SearchMA and ColorSearchResult pass it to
                    // HashingClass.GetWord to get the word back.
                    long hash = hashing.GetHash(w);
                    foreach (ResultStructure rs in ma.GetRoot(w))
                    {
                        // Results of type 2 and 3 go to the special list with the stop-word ID,
                        // exactStopWordID for type 3 and StopWordID for type 2.
                        if (rs.Type == 2 || rs.Type == 3)
                            recordSpecial.Add(new SpecialWordRoots(hash, rs.Type == 3 ? rs.exactStopWordID : rs.StopWordID, i, false));
                        else if (rs.RootID > 0)
                        {
                            normal = true;
                            maList.Add(new MAStruct(i, rs.RootID, hash));
                            colorList.Add(new ColorMAStruct(i, rs.RootID, hash));
                        }
                    }
                }
                // Set after the whole record is scanned, so each special entry tells whether its
                // record had at least one word with a normal root.
                foreach (SpecialWordRoots s in recordSpecial)
                    s.RecordHasNormalWords = normal;
                special.AddRange(recordSpecial);
            }
            maList.Sort(new CompareMAStruct());
            colorList.Sort(new CompareColorMAStruct());
            using (BinaryWriter bw = new BinaryWriter(File.Create(FieldFile(FieldIndex, ".ma"))))
                foreach (MAStruct m in maList)
                {
                    // 16-byte entries: RootID (4), Hash (8), record position (4), the offsets
                    // SearchMA reads at 0, 4 and 12.
                    bw.Write(m.RootID); bw.Write(m.Hash); bw.Write(m.index);
                }
            using (BinaryWriter bw = new BinaryWriter(File.Create(FieldFile(FieldIndex, ".cma"))))
            using (BinaryWriter bi = new BinaryWriter(File.Create(FieldFile(FieldIndex, ".cmaind"))))
            {
                int start = 0;
                for (int i = 0; i < recordWords.Count; i++)
                {
                    int end = start;
                    // Takes colorList in runs of one record, so it relies on CompareColorMAStruct
                    // putting each record's entries together in record order.
                    while (end < colorList.Count && ((ColorMAStruct)colorList[end]).RecordID == i)
                    {
                        ColorMAStruct c = (ColorMAStruct)colorList[end++];
                        bw.Write(c.RecordID); bw.Write(c.RootID); bw.Write(c.Hash);
                    }
                    // End is exclusive: if record 0 has 2 entries, record 1 none and record 2
                    // three, the .cmaind entries are (0,0,2), (1,2,2), (2,2,5), and an empty range
                    // makes ColorSearchResult add no root words.
                    ColorRecordStruct cr = new ColorRecordStruct(i, start, end);
                    bi.Write(cr.RecordID); bi.Write(cr.StartIndex); bi.Write(cr.EndIndex);
                    start = end;
                }
            }
            // The same list is written in two orders; the second sort reorders it in place after
            // the first file is written.
            special.Sort(new CompareSpecialWordRootsByHash());
            WriteSpecial(FieldFile(FieldIndex, ".smah"), special);
            special.Sort(new CompareSpecialWordRootsByRootID());
            WriteSpecial(FieldFile(FieldIndex, ".smar"), special);
        }

        /// <summary>
        /// Writes Path/parent + Name + f + FieldIndex + .rel: for each record of this (child) table,
        /// the int value of its field and its ID, sorted by value.
        /// </summary>
        public void BuildRelation(string parentTableName, int FieldIndex, char fieldDelimiter)
        {
            List<RelationStruct> entries = new List<RelationStruct>();
            List<string> values = ReadFieldValues(FieldIndex, fieldDelimiter);
            for (int i = 0; i < values.Count; i++)
            {
                int value;
                // Empty or non-numeric values are skipped without error, unlike BuildIntIndex.
                if (int.TryParse(values[i].Trim(), out value))
                    entries.Add(new RelationStruct(value, i));
            }
            entries.Sort(new CompareRelationStruct());
            // For parent "Books", child "Pages" and field 2 the file is BooksPagesf2.rel;
            // GetChildIDs takes that name without ".rel".
            using (BinaryWriter bw = new BinaryWriter(File.Create(FilePath(parentTableName + name + "f" + FieldIndex + ".rel"))))
                foreach (RelationStruct r in entries)
                {
                    // The value comes first so LowerBound in GetChildIDs can search it; the child
                    // ID is the record position.
                    bw.Write(r.parentID); bw.Write(r.ChildID);
                }
        }
        #endregion

        #region Searches
        public List<int> GetChildIDs(int value, string relationName)
        {
            byte[] by = File.ReadAllBytes(FilePath(relationName + ".rel"));
            List<int> ids = new List<int>();
            // With entry values [3,5,5,9] and value 5, LowerBound gives 1 and the loop reads
            // entries 1 and 2, stopping at 9; an absent value gives an empty list.
            for (int i = LowerBound(by, 8, value); i < by.Length / 8 && BitConverter.ToInt32(by, i * 8) == value; i++)
                ids.Add(BitConverter.ToInt32(by, i * 8 + 4));
            return ids;
        }
        public List<int> SearchInt(int FieldIndex, byte[] value)
        {
            return GetIDsFromBitArray(SearchIntBitArray(FieldIndex, value), LoadIndexes());
        }
        public BitArray SearchIntBitArray(int FieldIndex, byte[] value)
        {
            int v = 0;
            // Up to 4 key bytes, low byte first: {0x2C, 0x01} gives 300, shorter keys are
            // zero-extended, and a set top bit in a fourth byte gives a negative value.
            for (int k = 0; k < value.Length && k < 4; k++)
                v |= value[k] << (8 * k);
            byte[] by = File.ReadAllBytes(FieldFile(FieldIndex, ".nind"));
            BitArray bits = NewBits();
            for (int i = LowerBound(by, 8, v); i < by.Length / 8 && BitConverter.ToInt32(by, i * 8) == v; i++)
                bits[BitConverter.ToInt32(by, i * 8 + 4)] = true;
            return bits;
        }
        public int[] Search(byte[] bySerObject, int fieldIndex, SearchMAOption option, SearchLikeOptions LikeOption, bool SearchOR, bool SearchIgnoreCase, char fieldDelimiter)
        {
            return ToIDs(SearchBitArray(bySerObject, fieldIndex, option, LikeOption, SearchOR, null, SearchIgnoreCase, fieldDelimiter));
        }
        /// <summary>
        /// Exact matches each word of the key with LikeOption, Like matches it anywhere in a word;
        /// Moshtakat finds the words of the selected roots, Lawask those that also hold the key.
        /// The words' results are joined with OR when searchOr is set, else with AND.
        /// </summary>
        public BitArray SearchBitArray(byte[] bySerObject, int fieldIndex, SearchMAOption option, SearchLikeOptions LikeOption, bool searchOr, byte[] bs, bool SearchIgnoreCase, char fieldDelimiter)
        {
            // The field's Arabic flag decides whether the key is normalised the same way its words
            // were when indexed.
            FieldWords fw = new FieldWords(this, fieldIndex);
            string[] words = Words(DecryptKey(bySerObject), fw.Arabic, null);
            if (option == SearchMAOption.Moshtakat || option == SearchMAOption.Lawask)
                return SearchMA(fieldIndex, option == SearchMAOption.Lawask ? words : new string[0], SearchIgnoreCase);
            BitArray result = null;
            foreach (string w in words)
            {
                // Like forces a substring match for each word; the other options use LikeOption.
                BitArray b = fw.WordBits(w, option == SearchMAOption.Like ? SearchLikeOptions.AnyWhere : LikeOption, SearchIgnoreCase);
                // BitArray.Or and And change result in place and return it; an empty key yields
                // the all-false bitmap.
                result = result == null ? b : (searchOr ? result.Or(b) : result.And(b));
            }
            return result ?? NewBits();
        }
        public int[] SearchLike(byte[] byWord, int fieldIndex, SearchLikeOptions LikeOption, char fieldDelimiter, bool SearchIgnoreCase, Regex RegClear)
        {
            return ToIDs(SearchLikeBitArray(byWord, fieldIndex, LikeOption, fieldDelimiter, SearchIgnoreCase, RegClear));
        }
        public BitArray SearchLikeBitArray(byte[] byWord, int fieldIndex, SearchLikeOptions LikeOption, char fieldDelimiter, bool SearchIgnoreCase, Regex RegClear)
        {
            FieldWords fw = new FieldWords(this, fieldIndex);
            // The key's words are joined by single spaces into one text and tested against single
            // indexed words.
            string word = string.Join(" ", Words(DecryptKey(byWord), fw.Arabic, RegClear));
            return fw.WordBits(word, LikeOption, SearchIgnoreCase);
        }
        public int[] SearchStatment(byte[] byStatment, int fieldIndex, SearchStatementOption option, SearchLikeOptions LikeOption, char fieldDelimiter, bool SearchIgnoreCase, Regex RegClear)
        {
            return ToIDs(SearchStatmentBitArray(byStatment, fieldIndex, option, LikeOption, fieldDelimiter, SearchIgnoreCase, RegClear));
        }
        /// <summary>
        /// AllWords and AnyWord match each word with LikeOption; the others compare the field's
        /// whole value: ContainsExact holds the words in a row, Sorted in their order, Equal all of
        /// them, StartWith begins with them, Like holds the text, StartWithLike begins with it.
        /// </summary>
        public BitArray SearchStatmentBitArray(byte[] byStatment, int fieldIndex, SearchStatementOption option, SearchLikeOptions LikeOption, char fieldDelimiter, bool SearchIgnoreCase, Regex RegClear)
        {
            FieldWords fw = new FieldWords(this, fieldIndex);
            string[] words = Words(DecryptKey(byStatment), fw.Arabic, RegClear);
            StringComparison cmp = SearchIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            // Whole values were indexed as words joined by single spaces, so the statement is
            // joined the same way for the comparisons below.
            string statment = string.Join(" ", words);
            if (option == SearchStatementOption.AllWords || option == SearchStatementOption.AnyWord)
            {
                BitArray result = null;
                foreach (string w in words)
                {
                    BitArray b = fw.WordBits(w, LikeOption, SearchIgnoreCase);
                    // AnyWord joins the words' bitmaps with OR, AllWords with AND.
                    result = result == null ? b : (option == SearchStatementOption.AnyWord ? result.Or(b) : result.And(b));
                }
                return result ?? NewBits();
            }
            return fw.ValueBits(delegate (string value)
            {
                switch (option)
                {
                    case SearchStatementOption.ContainsExact:
                        // Spaces around both sides limit matches to whole words: value "a bc d"
                        // matches "bc" but not "b".
                        return (" " + value + " ").IndexOf(" " + statment + " ", cmp) >= 0;
                    case SearchStatementOption.Sorted:
                        int at = 0;
                        string[] vw = value.Split(' ');
                        foreach (string w in words)
                        {
                            while (at < vw.Length && !string.Equals(vw[at], w, cmp)) at++;
                            if (at++ >= vw.Length) return false;
                        }
                        return true;
                    case SearchStatementOption.Equal:
                        return string.Equals(value, statment, cmp);
                    case SearchStatementOption.StartWith:
                        // The trailing spaces make "ab" match the value "ab c" but not "abc d".
                        return (value + " ").StartsWith(statment + " ", cmp);
                    case SearchStatementOption.Like:
                        // Plain substring tests with no word boundary.
                        return value.IndexOf(statment, cmp) >= 0;
                    case SearchStatementOption.StartWithLike:
                        return value.StartsWith(statment, cmp);
                }
                // Any other option value matches no record.
                return false;
            });
        }
        /// <summary>
        /// Records whose field, through the "W" index, equals every (SearchAndObjects) or any
        /// (SearchORObjects) of the given values.
        /// </summary>
        public int[] SearchAndObjects(int[] Fields, string[] Values)
        {
            return SearchObjects(Fields, Values, false);
        }
        public int[] SearchORObjects(int[] Fields, string[] Values)
        {
            return SearchObjects(Fields, Values, true);
        }
        /// <summary>
        /// Values[i] pairs with Fields[i] and is plain text, not encrypted; the whole-value test is
        /// ordinal and case-sensitive, and an empty Fields gives no IDs.
        /// </summary>
        int[] SearchObjects(int[] Fields, string[] Values, bool or)
        {
            BitArray result = null;
            for (int i = 0; i < Fields.Length; i++)
            {
                FieldWords fw = new FieldWords(this, Fields[i]);
                string value = string.Join(" ", Words(Values[i], fw.Arabic, null));
                BitArray b = fw.ValueBits(delegate (string v) { return v == value; });
                result = result == null ? b : (or ? result.Or(b) : result.And(b));
            }
            return ToIDs(result ?? NewBits());
        }
        #endregion

        #region Morphological analysis
        /// <summary>
        /// Analyses the word (MyTable.EncrypteData's output) through MAWrapper. With
        /// SearchAllRootsFile false its roots become the selected roots of the next Search.
        /// </summary>
        public List<MAResult> GetRoots(byte[] byArr, bool SearchAllRootsFile)
        {
            List<MAResult> results = new List<MAResult>(MAWrapper.GetRoots(DecryptKey(byArr), ma));
            if (!SearchAllRootsFile)
            {
                // The roots of this word replace the earlier selection rather than adding to it.
                arSelectedRoots.Clear();
                foreach (MAResult r in results)
                    arSelectedRoots.Add(r.RootID);
            }
            return results;
        }
        public string GetRootByID(int ID)
        {
            // No root with that ID gives an empty string.
            System.Data.DataRow[] rows = ma.ds.Tables["RootsTable"].Select("ID = " + ID);
            return rows.Length > 0 ? rows[0]["Root"].ToString() : "";
        }
        public void SetSelectedRoots(int[] RootsIDs)
        {
            arSelectedRoots = new List<int>(RootsIDs);
        }

        BitArray SearchMA(int fieldIndex, string[] mustHold, bool ignoreCase)
        {
            HashingClass hashing = new HashingClass();
            byte[] by = File.ReadAllBytes(FieldFile(fieldIndex, ".ma"));
            BitArray bits = NewBits();
            // Scans every 16-byte .ma entry without using its order; an empty selection marks no
            // record.
            for (int i = 0; i < by.Length / 16; i++)
                if (arSelectedRoots.Contains(BitConverter.ToInt32(by, i * 16)) && Holds(hashing.GetWord(BitConverter.ToInt64(by, i * 16 + 4)), mustHold, ignoreCase))
                    bits[BitConverter.ToInt32(by, i * 16 + 12)] = true;
            return bits;
        }

        /// <summary>
        /// The words of strText that the search matches, separated by '>': with Moshtakat or
        /// Lawask those of the record whose roots are in arSelectedRoots (per the .cma index),
        /// otherwise those matching a word of the search with LikeOption.
        /// </summary>
        public string ColorSearchResult(int RecordID, string strText, string strSearchStatment, SearchMAOption MAOption, SearchStatementOption searchOption, SearchLikeOptions LikeOption, int FieldIndex, bool SearchIgnoreCase, Regex RegClear, List<int> arSelectedRoots)
        {
            FieldWords fw = new FieldWords(this, FieldIndex);
            // The search text here is plain, not encrypted.
            string[] search = Words(strSearchStatment, fw.Arabic, RegClear);
            List<string> rootWords = new List<string>();
            bool byRoots = MAOption == SearchMAOption.Moshtakat || MAOption == SearchMAOption.Lawask;
            if (byRoots)
            {
                HashingClass hashing = new HashingClass();
                byte[] ind = File.ReadAllBytes(FieldFile(FieldIndex, ".cmaind"));
                byte[] cma = File.ReadAllBytes(FieldFile(FieldIndex, ".cma"));
                // The record's .cmaind entry is 12 bytes at RecordID * 12, holding the start of
                // its .cma range at +4 and the exclusive end at +8.
                for (int i = BitConverter.ToInt32(ind, RecordID * 12 + 4); i < BitConverter.ToInt32(ind, RecordID * 12 + 8); i++)
                {
                    string w = hashing.GetWord(BitConverter.ToInt64(cma, i * 16 + 8)).TrimEnd();
                    // Reads the parameter arSelectedRoots, not the field; null yields no root
                    // words.
                    if (arSelectedRoots != null && arSelectedRoots.Contains(BitConverter.ToInt32(cma, i * 16 + 4))
                        && (MAOption == SearchMAOption.Moshtakat || Holds(w, search, SearchIgnoreCase)))
                        rootWords.Add(w);
                }
            }
            List<string> shapes = new List<string>();
            // Each whitespace-separated token keeps its shape as shown in the text for the result.
            foreach (string shape in strText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] w = Words(shape, fw.Arabic, RegClear);
                // Only the token's first normalised word is compared, and a shape already taken,
                // after trimming punctuation, is skipped so each appears once.
                if (w.Length == 0 || shapes.Contains(shape.Trim(WordTrim)))
                    continue;
                bool match = byRoots ? rootWords.Contains(w[0]) : Array.Exists(search, s => Like(w[0], s, LikeOption, SearchIgnoreCase));
                if (match)
                    shapes.Add(shape.Trim(WordTrim));
            }
            // Shapes are joined by '>'; no match gives an empty string.
            return string.Join(">", shapes.ToArray());
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The word and whole-value lists of one field with their bitmaps.
        /// </summary>
        class FieldWords
        {
            DTable table;
            int fieldIndex;
            public bool Arabic;
            public FieldWords(DTable table, int fieldIndex)
            {
                this.table = table;
                this.fieldIndex = fieldIndex;
                // Only the header int of .swind is read here, so the field's word index must exist
                // before any search on it.
                using (BinaryReader br = new BinaryReader(File.OpenRead(table.FieldFile(fieldIndex, ".swind"))))
                    Arabic = br.ReadInt32() == 1;
            }
            public BitArray WordBits(string word, SearchLikeOptions like, bool ignoreCase)
            {
                // StatmentStartWith tests whether the field's whole value begins with the word,
                // not a single word.
                if (like == SearchLikeOptions.StatmentStartWith)
                    return ValueBits(delegate (string v) { return Like(v, word, SearchLikeOptions.StartWith, ignoreCase); });
                return table.MatchBits(fieldIndex, ".wbm", ".bbm", delegate (string w) { return Like(w, word, like, ignoreCase); });
            }
            public BitArray ValueBits(Predicate<string> match)
            {
                return table.MatchBits(fieldIndex, ".swind", ".bbmind", match);
            }
        }

        /// <summary>
        /// The list file holds the Arabic int, the count and length-prefixed strings; the k-th
        /// string's bitmap is at k * bytes in the bits file. With 30 records, bytes is 4, so k = 2
        /// reads bytes 8 to 11.
        /// </summary>
        BitArray MatchBits(int fieldIndex, string listExt, string bitsExt, Predicate<string> match)
        {
            BitArray result = NewBits();
            int bytes = RecordsCount / 8 + 1;
            byte[] bitmaps = null;
            using (BinaryReader br = new BinaryReader(File.OpenRead(FieldFile(fieldIndex, listExt))))
            {
                br.ReadInt32();
                int count = br.ReadInt32();
                for (int k = 0; k < count; k++)
                    if (match(br.ReadString()))
                    {
                        // The bits file is read only once a word matches.
                        bitmaps = bitmaps ?? File.ReadAllBytes(FieldFile(fieldIndex, bitsExt));
                        // Or needs equal lengths; both arrays have bytes * 8 bits because NewBits
                        // uses the same size.
                        result.Or(new BitArray(SubArray(bitmaps, k * bytes, bytes)));
                    }
            }
            return result;
        }

        static bool Like(string word, string search, SearchLikeOptions like, bool ignoreCase)
        {
            StringComparison cmp = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            switch (like)
            {
                case SearchLikeOptions.StartWith:
                case SearchLikeOptions.StatmentStartWith:
                    return word.StartsWith(search, cmp);
                case SearchLikeOptions.EndWith:
                    return word.EndsWith(search, cmp);
                case SearchLikeOptions.AnyWhere:
                    return word.IndexOf(search, cmp) >= 0;
                // Any other option, such as an exact match, compares the whole word.
                default:
                    return string.Equals(word, search, cmp);
            }
        }

        /// <summary>
        /// True for an empty parts array; otherwise the word must contain every part.
        /// </summary>
        static bool Holds(string word, string[] parts, bool ignoreCase)
        {
            foreach (string p in parts)
                if (!Like(word, p, SearchLikeOptions.AnyWhere, ignoreCase))
                    return false;
            return true;
        }

        /// <summary>
        /// The words of a text as the indexes hold them.
        /// </summary>
        static string[] Words(string text, bool arabic, Regex RegClear)
        {
            // The pattern is applied first, so it sees the text before diacritics are removed and
            // letters folded.
            if (RegClear != null)
                text = RegClear.Replace(text, " ");
            if (arabic)
                text = HelperMethods.Normalize(HelperMethods.RemoveDiac(text));
            List<string> words = new List<string>();
            // A null separator list splits on any whitespace, and RemoveEmptyEntries drops runs of
            // spaces; empty text gives an empty array.
            foreach (string w in text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                if (w.Trim(WordTrim) != "")
                    words.Add(w.Trim(WordTrim));
            return words.ToArray();
        }

        static void SetBit(SortedDictionary<string, BitArray> map, string key, int i, int bytes)
        {
            BitArray b;
            if (!map.TryGetValue(key, out b))
                map[key] = b = new BitArray(bytes * 8);
            b[i] = true;
        }

        static void WriteBitmaps(string listFile, string bitsFile, SortedDictionary<string, BitArray> map, int arabic)
        {
            using (BinaryWriter list = new BinaryWriter(File.Create(listFile)))
            using (BinaryWriter bits = new BinaryWriter(File.Create(bitsFile)))
            {
                list.Write(arabic);
                list.Write(map.Count);
                foreach (KeyValuePair<string, BitArray> e in map)
                {
                    // e.Value.Length / 8 gives back the byte count; CopyTo packs bit i into byte i
                    // / 8, low bit first, which is the layout MatchBits reads back.
                    BitMapStruct bm = new BitMapStruct(e.Key, new byte[e.Value.Length / 8]);
                    e.Value.CopyTo(bm.bitMap, 0);
                    list.Write(bm.strWord);
                    bits.Write(bm.bitMap);
                }
            }
        }

        static void WriteSpecial(string file, ArrayList special)
        {
            using (BinaryWriter bw = new BinaryWriter(File.Create(file)))
                foreach (SpecialWordRoots s in special)
                {
                    // 17-byte entries: Hash (8), RootID (4), RecordIndex (4), and a one-byte bool.
                    bw.Write(s.Hash); bw.Write(s.RootID); bw.Write(s.RecordIndex); bw.Write(s.RecordHasNormalWords);
                }
        }

        List<string> ReadFieldValues(int FieldIndex, char fieldDelimiter)
        {
            List<string> values = new List<string>();
            byte[] bs = LoadIndexes();
            using (FileStream fs = OpenStream())
                foreach (int id in ReadAllRecordsIndexes())
                {
                    string[] fields = ReadRecord(id, fieldDelimiter, fs, bs).Split(fieldDelimiter);
                    // A record with fewer fields gets an empty value, so the list still has one
                    // entry per record.
                    values.Add(FieldIndex < fields.Length ? fields[FieldIndex] : "");
                }
            return values;
        }

        /// <summary>
        /// The first entry of a file of fixed-size entries, sorted by the int at their start,
        /// that is not below value.
        /// </summary>
        static int LowerBound(byte[] by, int size, int value)
        {
            // Returns the entry count when every entry is below value; entries must be sorted by
            // their leading int.
            int lo = 0, hi = by.Length / size;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (BitConverter.ToInt32(by, mid * size) < value) lo = mid + 1;
                else hi = mid;
            }
            return lo;
        }

        BitArray NewBits()
        {
            // Sized like the build's bitmaps, so Or and And with them line up.
            return new BitArray(new byte[RecordsCount / 8 + 1]);
        }

        int[] ToIDs(BitArray bits)
        {
            return GetIDsFromBitArray(bits, LoadIndexes()).ToArray();
        }

        string FilePath(string file)
        {
            // Trailing slashes are trimmed before combining; a null path throws.
            return System.IO.Path.Combine(path.TrimEnd('\\', '/'), file);
        }

        string FieldFile(int FieldIndex, string ext)
        {
            // For name "Books", field 3 and ".wbm" this gives Booksf3.wbm.
            return FilePath(name + "f" + FieldIndex + ext);
        }

        static byte[] SubArray(byte[] by, int start, int length)
        {
            byte[] result = new byte[length];
            // Throws if the range runs past the end of by.
            Array.Copy(by, start, result, 0, length);
            return result;
        }

        /// <summary>
        /// Reverses MyTable.EncrypteData: the key's UTF-16 text without its '*' padding.
        /// </summary>
        static string DecryptKey(byte[] by)
        {
            Rijndael rm = Rijndael.Create();
            rm.Mode = CipherMode.ECB;
            // ECB with zero padding, so the plaintext ends in NUL characters, which are trimmed
            // before the '*' padding.
            rm.Padding = PaddingMode.Zeros;
            byte[] plain = rm.CreateDecryptor(new byte[16], new byte[16]).TransformFinalBlock(by, 0, by.Length);
            return Encoding.Unicode.GetString(plain).TrimEnd('\0').TrimEnd('*');
        }

        byte[] EncryptRecord(byte[] by)
        {
            // With either value missing the bytes are stored as given.
            if (key == null || iv == null)
                return by;
            RijndaelManaged rm = new RijndaelManaged();
            // RijndaelManaged uses its default mode and padding, so the ciphertext can be longer
            // than the record.
            return rm.CreateEncryptor(Encoding.Unicode.GetBytes(key), Encoding.Unicode.GetBytes(iv)).TransformFinalBlock(by, 0, by.Length);
        }

        byte[] DecryptRecord(byte[] by)
        {
            // Records must be read with the same key and iv they were built with.
            if (key == null || iv == null)
                return by;
            RijndaelManaged rm = new RijndaelManaged();
            return rm.CreateDecryptor(Encoding.Unicode.GetBytes(key), Encoding.Unicode.GetBytes(iv)).TransformFinalBlock(by, 0, by.Length);
        }
        #endregion
    }
}
