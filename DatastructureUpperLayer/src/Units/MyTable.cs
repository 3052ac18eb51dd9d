/*
 * Wraps a file-backed, delimited table held by a DTable from DataStructureComPlus, and builds that
 * table and its per-column index files on first use so it can answer searches against them. The
 * constructor points the DTable at datalocation and builds the table if its .DT file is absent. It
 * then opens the shared FileStream, loads the index byte array bs and builds indexes for columns
 * marked PreBuild. Each SearchIn overload resolves a column name to a position and builds that
 * column's index if its files are missing. It then calls a private wrapper that shifts the
 * position by one when extraIdField is set, and wraps the returned record ids in a MyDatatable.
 * Multi-condition searches combine BitArrays from IQuery objects, and Select parses a small field
 * = 'value' syntax joined by And or Or.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataStructureComPlus;
using System.Collections;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace DatastructureUpperLayer.Units
{
    /// <summary>
    /// An instance holds one open FileStream to its table data. Within this class only BuildField
    /// closes it, and BuildField opens a replacement straight afterwards.
    /// </summary>
    public class MyTable
    {
        #region Defenitions
        /// <summary>
        /// Folder holding the .DT file and every per-field index file; Lowertable.Path receives it
        /// with a backslash appended.
        /// </summary>
        string datalocation;
        /// <summary>
        /// The key and IV are only handed to Lowertable. EncrypteData below uses its own local
        /// arrays instead.
        /// </summary>
        string key;
        string iv;
        string name;

        /// <summary>
        /// When true, field positions in the stored data are one past this table's column indexes.
        /// Every wrapper that reaches Lowertable, and every index file name, adds one: column 0
        /// becomes field 1.
        /// </summary>
        internal bool extraIdField = false;
        /// <summary>
        /// Supplies the MA_Operation flag, the lookup of other tables, relation names, and the
        /// Refresh call made after a build.
        /// </summary>
        TablesManager TBM;

        MyColumn[] columns;
        /// <summary>
        /// Only the first character of each delimiter is passed to the lower layer;
        /// FormulateResults is the one place that splits on every character of fieldDelimiter.
        /// </summary>
        string fieldDelimiter;
        string rowDelimiter;
       
        
        #endregion

        #region Properties
        public string Name
        {
            get { return name; }
        }
        public MyColumn[] Columns
        {
            get { return columns; }
        }
        /// <summary>
        /// Maps a column name to its position in columns, throwing for an unknown name instead of
        /// returning a sentinel.
        /// </summary>
        internal int Get__Columns_Index(string C_name)
        {
            // Keys were stored upper-cased but not trimmed, while the lookup upper-cases and
            // trims. A query for " name " therefore finds a column called "Name", but a column
            // name stored with surrounding spaces can never be found.
            object r = columns_maper[C_name.ToUpper().Trim()];
            if (r != null)
                return

                    (int)r;
            else throw new Exception("field '" + C_name + "' is not valid");

        }

        internal string FieldDelimiter
        {
            get { return fieldDelimiter; }
        }
        internal string RowDelimiter
        {
            get { return rowDelimiter; }
        }
        public int RowCount
        {
            get
            {
                // Reads the count live from the lower table, so it reflects the last built DTable
                // rather than a cached value.
                return Lowertable.RecordsCount;
            }
        }
        #endregion

        #region privates
        /// <summary>
        /// Field and Value capture once per condition, so an n-condition query gives n captures of
        /// each, in order. Field names may not contain '=' or whitespace, and values may not
        /// contain a quote. Spaces just inside the opening quote are skipped, but trailing spaces
        /// inside the quotes are kept. The keyword is matched case-insensitively and must be
        /// followed by whitespace.
        /// </summary>
        Regex query_And_REg = new Regex(@"^\s*(?<Field>[^\=\s]+)\s*\=\s*'\s*(?<Value>[^']+)'\s*(And\s+(?<Field>[^\=\s]+)\s*\=\s*'\s*(?<Value>[^']+)'\s*)*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Same grammar as the And pattern, joined by Or. A single condition also matches the And
        /// pattern, so Select only reaches this one for two or more Or-joined conditions.
        /// </summary>
        Regex query_OR_REg = new Regex(@"^\s*(?<Field>[^\=\s]+)\s*\=\s*'\s*(?<Value>[^']+)'\s*(Or\s+(?<Field>[^\=\s]+)\s*\=\s*'\s*(?<Value>[^']+)'\s*)*$", RegexOptions.IgnoreCase);
     
        DTable Lowertable = new DTable();
        /// <summary>
        /// Shared read stream for ReadRecord and the searches. BuildField swaps it for a fresh one
        /// after each index build.
        /// </summary>
        FileStream fs = null;
        /// <summary>
        /// The 300-byte buffer is replaced in the constructor by whatever LoadIndexes returns. It
        /// is passed to the lower layer for record reads and bit-array-to-id conversion.
        /// </summary>
        byte[] bs = new byte[300];
        /// <summary>
        /// Upper-cased column name to column position; filled once in the constructor.
        /// </summary>
        Hashtable columns_maper = new Hashtable();



        #endregion

        #region Construction
        
        /// <summary>
        /// The order matters: the DTable must be configured before IsBuilt and Build, and the
        /// stream and indexes must be loaded before BuildField runs, because BuildField may close
        /// fs.
        /// </summary>
        internal MyTable(TablesManager TBM,string name, MyColumn[] columns, string fieldDelimiter, string rowDelimiter, string datalocation, string key, string iV, bool extraIdField)
        {

            this.name = name;

            this.columns = columns;

            this.fieldDelimiter = fieldDelimiter;

            this.rowDelimiter = rowDelimiter;

            this.datalocation = datalocation;

            this.key = key;

            this.iv = iV;

            this.extraIdField = extraIdField;

            this.TBM = TBM;
            // Hashtable.Add throws on a duplicate key. Two columns whose names differ only in
            // letter case therefore make construction fail.
            for (int i = 0; i < columns.Length; i++)
            {
                columns_maper.Add(columns[i].Name.ToUpper(), i);
            }
            // The path is joined with a backslash here, while this class's own file checks use
            // Path.Combine on datalocation.
            Lowertable.Path = datalocation + @"\";
            Lowertable.Key = key;
            Lowertable.IV = iv;
            Lowertable.Name = name;



            // A missing .DT file triggers a full build from the exported source file; both
            // branches then open the stream and load indexes the same way.
            if (!IsBuilt())
            {

                Build();

                fs = Lowertable.OpenStream();
                bs = Lowertable.LoadIndexes();

            }
            else
            {
                fs = Lowertable.OpenStream();
                bs = Lowertable.LoadIndexes();
            }

            // Columns marked PreBuild get their indexes built now rather than on the first search.
            for (int i = 0; i < this.Columns.Length; i++)
            {
                if (this.Columns[i].PreBuild)
                {
                    if (!IsFieldBuilt(i))
                    {
                        BuildField(i, Columns[i], false);
                    }
                    // Byte, short and int columns normally use the numeric .nind index. Select
                    // needs the five general index files checked by IsFieldBuilt_W, so those
                    // columns also get a second build with overideString set.
                    if(!IsFieldBuilt_W(i)&&(Columns[i].Type==typeof(byte)||Columns[i].Type==typeof(short)||Columns[i].Type==typeof(int)))
                    {
                        BuildField(i, Columns[i], true);
                    }
                }
            }

        }



        /// <summary>
        /// True only when the .DT file exists in datalocation; the source file that Build reads is
        /// checked separately.
        /// </summary>
        bool IsBuilt()
        {
            if (File.Exists(Path.Combine(this.datalocation, this.name + ".DT")))
                return true;
            else return false;
        }




        #endregion

        #region Query Section


        #region Base seraches
        /// <summary>
        /// Exact-value search on one column. The integer types byte, Int16 and Int32 go through the
        /// numeric index via SearchInt. Int64, String, Single, Double and Boolean go through the
        /// general index with no MA option and Exact matching.
        /// </summary>
        public MyDatatable SearchIn(string columnname, byte[] value, bool ignorCase, MyDataTableType type)
        {
            int index = Get__Columns_Index(columnname);
            List<int> resultarray = new List<int>();
            // Each branch builds the column's index first if IsFieldBuilt reports it missing, so
            // the search always runs against an existing index.
            if (this.columns[index].Type == typeof(int))
            {
                if (IsFieldBuilt(index))
                {

                    resultarray = SearchInt(index, value);
                }
                else
                {
                    BuildField(index, Columns[index], false);
                    resultarray = SearchInt(index, value);

                }
            }
            else if (this.columns[index].Type == typeof(byte))
            {
                if (IsFieldBuilt(index))
                {

                    resultarray = SearchInt(index, value);
                }
                else
                {
                    BuildField(index, Columns[index], false);
                    resultarray = SearchInt(index, value);

                }
            }
            else if (this.columns[index].Type == typeof(Int16))
            {
                if (IsFieldBuilt(index))
                {

                    resultarray = SearchInt(index, value);
                }
                else
                {
                    BuildField(index, Columns[index], false);
                    resultarray = SearchInt(index, value);

                }

            }
            else if (this.columns[index].Type == typeof(Int64))
            {
                if (IsFieldBuilt(index))
                {

                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));
                }
                else
                {
                    BuildField(index, Columns[index], false);
                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));

                }

            }
            else if (this.columns[index].Type == typeof(String))
            {
                // A String column marked Ma whose files are missing makes BuildField throw, so its
                // analyser index files must already exist.
                if (!IsFieldBuilt(index))
                {
                    BuildField(index, Columns[index], false);
                }
                resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));
            }
            else if (this.columns[index].Type == typeof(Single))
            {
                if (IsFieldBuilt(index))
                {

                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));
                }
                else
                {
                    BuildField(index, Columns[index], false);
                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));

                }

            }
            else if (this.columns[index].Type == typeof(Double))
            {
                if (IsFieldBuilt(index))
                {

                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));
                }
                else
                {
                    BuildField(index, Columns[index], false);
                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));

                }

            }
            else if (this.columns[index].Type == typeof(Boolean))
            {
                if (IsFieldBuilt(index))
                {

                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));
                }
                else
                {
                    BuildField(index, Columns[index], false);
                    resultarray.AddRange(Search(value, index, SearchMAOption.None, false, ignorCase));

                }

            }

            // A column of any other type matches none of the branches and yields an empty result
            // rather than an error.
            return new MyDatatable(this, columns, resultarray, type);

        }

        /// <summary>
        /// Search in this table for the column with name columnname
        /// and return result m_data table with all rows that match the value
        /// of the column in the those column matching the value in value with 
        ///this.dataDelimiter as the delimeter
        /// </summary>
        /// <returns>m_data table with all rows that match the value
        /// of the column in the those column matching the value in value with 
        ///this.fieldDelimiter as the delimeter</returns>
        public MyDatatable SearchIn(string columnname, byte[] statment, StringSearchOption SM, SearchLikeOption SLM, bool ignorCase, MyDataTableType type)
        {
            // Phrase-style search on a String column. The StringSearchOption is translated inside
            // SearchStatment, and only the first character of the field delimiter reaches the
            // lower layer.
            int index = Get__Columns_Index(columnname);
            List<int> resultarray = new List<int>();
            // Only String columns are accepted; the check happens before any index is built.
            if (this.columns[index].Type != typeof(String))
            {
                throw new Exception("Columns " + columnname + " dont has String Type.");
            }

            if (IsFieldBuilt(index))
            {
                resultarray.AddRange(SearchStatment(statment, index, SM, SLM, this.FieldDelimiter, ignorCase));
            }
            else
            {
                BuildField(index, Columns[index], false);
                resultarray.AddRange(SearchStatment(statment, index, SM, SLM, this.FieldDelimiter, ignorCase));

            }

            return new MyDatatable(this, columns, resultarray, type);

        }


        /// <summary>
        /// Single-word search on a String column using the caller's like option, cast by value to
        /// the lower layer's SearchLikeOptions.
        /// </summary>
        public MyDatatable SearchIn(string columnname, byte[] word, SearchLikeOption SM, bool ignorCase, MyDataTableType type)
        {
            int index = Get__Columns_Index(columnname);
            List<int> resultarray = new List<int>();
            if (this.columns[index].Type != typeof(String))
            {
                throw new Exception("Columns " + columnname + " dont has String Type.");
            }
            if (IsFieldBuilt(index))
            {
                resultarray.AddRange(SearchLike(word, index, SM, ignorCase));
            }
            else
            {
                BuildField(index, Columns[index], false);
                resultarray.AddRange(SearchLike(word, index, SM, ignorCase));

            }

            return new MyDatatable(this, columns, resultarray, type);

        }

        /// <summary>
        /// Analyser search on a String column. It fails fast unless the TablesManager was set up
        /// for MA operations, then runs a general Search with the converted MA option.
        /// </summary>
        public MyDatatable SearchIn(string columnname, byte[] word, MASearchOption MASearchoption, bool ignorCase, MyDataTableType type)
        {
            int index = Get__Columns_Index(columnname);
            List<int> resultarray = new List<int>();
            if (!TBM.MA_Operation)
            {
                throw new Exception("You did not initialize the Library For MA Operations!");
            }

            if (this.columns[index].Type != typeof(String))
            {
                throw new Exception("Columns " + columnname + " dont has String Type.");
            }

            SearchMAOption masearchoption = ToSearchMAOption(MASearchoption);

            // For a column marked Ma, BuildField throws, so this line only builds indexes for
            // plain String columns.
            if (!IsFieldBuilt(index))
                BuildField(index, Columns[index], false);

            if (MASearchoption == MASearchOption.None)
            {
                resultarray.AddRange(Search(word, index, masearchoption, false, ignorCase));
            }
            else
            {
                // For any option other than None, GetRoots is called on the raw word before
                // searching; its return value is not kept here.
                Lowertable.GetRoots(word, false);
                resultarray.AddRange(Search(word, index, masearchoption, false, ignorCase));

            }


            return new MyDatatable(this, columns, resultarray, type);

        }
        #endregion

        /// <summary>
        /// Maps the public MASearchOption onto the lower layer's SearchMAOption. None, and any
        /// value not listed, map to SearchMAOption.None.
        /// </summary>
        static SearchMAOption ToSearchMAOption(MASearchOption MASearchoption)
        {
            SearchMAOption masearchoption = SearchMAOption.None;
            switch (MASearchoption)
            {
                case MASearchOption.Lawasek:
                    masearchoption = SearchMAOption.lawasek;
                    break;
                case MASearchOption.Moshtakat:
                    masearchoption = SearchMAOption.mushtaqat;
                    break;
                case MASearchOption.Like:
                    masearchoption = SearchMAOption.like;
                    break;

                case MASearchOption.None:

                    break;
            }
            return masearchoption;
        }

        #region Multiple Conditions
        /// <summary>
        /// Intersects the BitArrays from each query, then converts the set bits to record ids using
        /// the loaded index buffer.
        /// </summary>
        public MyDatatable SearchAnd(List<IQuery> searchs, MyDataTableType type)
        {
            // The array length is rounded past RowCount to a whole number of bytes. For example,
            // 10 rows give 10 + (8 - 2) = 16 bits, while 16 rows give 16 + 8 = 24, a full extra
            // byte. Every bit starts true so that the first And keeps exactly the first query's
            // matches.
            BitArray bresult = new BitArray((RowCount + (8 - (RowCount % 8))), true);

            foreach (IQuery q in searchs)
            {
                BitArray b = q.DoWork();
                // BitArray.And throws ArgumentException unless both arrays have the same length,
                // so each DoWork result must use this same padded length.
                bresult = bresult.And(b);
            }
            // An empty query list returns no rows, even though the all-true array would otherwise
            // select everything.
            if (searchs.Count > 0)
            {


                return new MyDatatable(this, Columns, Lowertable.GetIDsFromBitArray(bresult, bs), type);
            }
            else
                return new MyDatatable(this, Columns, new List<int>(), type);
        }

        /// <summary>
        /// Same intersection as SearchAnd, but it counts set bits instead of building a result
        /// table.
        /// </summary>
        public int SearchAndCount(List<IQuery> searchs, MyDataTableType type)
        {
            BitArray bresult = new BitArray((RowCount + (8 - (RowCount % 8))), true);

            foreach (IQuery q in searchs)
            {
                BitArray b = q.DoWork();

                bresult = bresult.And(b);
            }

            // Every bit is counted, padding positions included. With an empty list nothing clears
            // the initial true bits, so 10 rows give a count of 16.
            return GetResultCount(bresult, 0, bresult.Length - 1);

        }

        /// <summary>
        /// Counts the true bits from StartIndex to EndIndex inclusive, one bit at a time.
        /// </summary>
        private int GetResultCount(BitArray BR, int StartIndex, int EndIndex)
        {
            int result = 0;
            for (int i = StartIndex; i <= EndIndex; i++)
            {
                if (BR.Get(i)) result++;
            }

            return result;
        }

        /// <summary>
        /// Union of the query results. It starts all false so that only bits set by some query
        /// survive, and it uses the same padded length as SearchAnd.
        /// </summary>
        public MyDatatable SearchOr(List<IQuery> searchs, MyDataTableType type)
        {
            BitArray bresult = new BitArray((RowCount + (8 - (RowCount % 8))), false);


            foreach (IQuery q in searchs)
            {
                BitArray b = q.DoWork();

                bresult = bresult.Or(b);
            }

            // As in SearchAnd, an empty list returns an empty table.
            if (searchs.Count > 0)
            {


                return new MyDatatable(this, Columns, Lowertable.GetIDsFromBitArray(bresult, bs), type);
            }
            else return new MyDatatable(this, Columns, new List<int>(), type);
        }

        #endregion

        /// <summary>
        /// Returns the matched word forms within one field of a row. The highlighted text from
        /// ColorSearchResult is cut at every '&gt;' and empty pieces are dropped.
        /// </summary>
        internal string[] GetWordShapesInAField(string word, MyDataRow r, int fieldindex, DataStructureComPlus.SearchMAOption masearchoption, SearchLikeOptions likeoption, bool ignorCase)
        {


            // The row's recordIndex and the unshifted field index are passed on; ColorSearchResult
            // applies the extraIdField shift itself.
            string result = ColorSearchResult(r.recordIndex, r[fieldindex].ToString(), word, masearchoption, likeoption, fieldindex, ignorCase);


            return result.Split(">".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);



        }



        public void Dispose()
        {
        }

        /// <param name="query">the query example: r1= 'v1' and r2 = 'v2' and r3 = 'v3' and ...</param>
        public MyDatatable Select(string query,MyDataTableType type)
        {
            // The And pattern is tried first, so a single condition always takes this branch. A
            // query that mixes And and Or matches neither pattern and is rejected.
            Match m = this.query_And_REg.Match(query);
            if (m.Success)
            {
                Group feilds = m.Groups["Field"];
                Group values = m.Groups["Value"];
                int[] fieldsID = new int[feilds.Captures.Count];
                string[] Values = new string[values.Captures.Count];
                // Each named field must exist, or Get__Columns_Index throws. Its general index is
                // built if missing, whatever the column's type; a Ma column makes that build
                // throw.
                for (int i = 0; i < feilds.Captures.Count; i++)
                {
                    fieldsID[i] = Get__Columns_Index(feilds.Captures[i].Value);
                    if (!IsFieldBuilt_W(fieldsID[i]))
                    {
                        BuildField(fieldsID[i], Columns[fieldsID[i]], true);
                    }
                }
                for (int v = 0; v < values.Captures.Count; v++)
                {
                    // Values are trimmed in this branch, so 'x ' is searched as "x".
                    Values[v] = values.Captures[v].Value.Trim();
                }

                // The Field and Value capture counts are equal, because each condition contributes
                // one of each; SearchAndObjects pairs them by position.
                return new MyDatatable(this, this.columns, SearchAndObjects(fieldsID, Values), type);
            }
            else
            {
                Match m2 = this.query_OR_REg.Match(query);
                if (m2.Success)
                {
                    Group feilds = m2.Groups["Field"];
                    Group values = m2.Groups["Value"];
                    int[] fieldsID = new int[feilds.Captures.Count];
                    string[] Values = new string[values.Captures.Count];
                    for (int i = 0; i < feilds.Captures.Count; i++)
                    {
                        fieldsID[i] = Get__Columns_Index(feilds.Captures[i].Value);
                        if (!IsFieldBuilt_W(fieldsID[i]))
                        {
                            BuildField(fieldsID[i], Columns[fieldsID[i]], true);
                        }
                    }
                    for (int v = 0; v < values.Captures.Count; v++)
                    {
                        // Unlike the And branch, values are not trimmed here, so 'x ' keeps its
                        // trailing space.
                        Values[v] = values.Captures[v].Value;
                    }

                    return new MyDatatable(this, this.columns, SearchORObjects(fieldsID, Values), type);
                }
                else
                {
                    // Reached when the text fits neither grammar, for example a value with an
                    // embedded quote, a field name containing a space, or mixed And/Or.
                    throw new Exception("Query can not be parsed");
                }
            }
        }

        /// <summary>
        /// Looks up the child table and the relation name that links it to this table. This table's
        /// DTable supplies the child ids for value, and the result is bound to the child table's
        /// columns, not this one's.
        /// </summary>
        public MyDatatable GetChildsRecordsFromaChildTable(string childtablename, int value,MyDataTableType type)
        {
            MyTable table = this.TBM.GetTable(childtablename);

            string RelationName = this.TBM.GetRelationName(this, table);

            return new MyDatatable(table, table.Columns, this.Lowertable.GetChildIDs(value, RelationName), type);
        }

       
        /// <summary>
        /// Every record id from the lower table, always wrapped as a Virtual table whatever the
        /// caller might otherwise want.
        /// </summary>
        public MyDatatable GetAllData()
        {
            return new MyDatatable(this, this.columns, ReadAllRecordsIndexes(), MyDataTableType.Virtual);
        }


        #endregion

        #region Local Functions
        /// <summary>
        /// Two tables are equal when they have the same number of columns and each position matches
        /// on both Name and Type; the table names are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool f = false;
            MyTable table = obj as MyTable;
            // A table with fewer columns is rejected here. A table with more columns passes the
            // loop but fails the count check below: with 3 columns against 4, i ends at 3, and 3
            // is not 4.
            if (table == null || table.columns.Length < this.columns.Length)
                return false;
            int i;
            for (i = 0; i < this.columns.Length; i++)
            {
                if (this.columns[i].Name == table.columns[i].Name && this.columns[i].Type == table.columns[i].Type) { }
                else
                {
                    return false;
                }
            }

            if (i == table.columns.Length)
            {
                return true;
            }

            return f;
        }
        /// <summary>
        /// Builds an ADO.NET DataTable whose columns mirror this table's names and types, with the
        /// first column as primary key.
        /// </summary>
        private System.Data.DataTable FormulateResults(string[] rows)
        {
            DataTable resulttable = new DataTable(this.name);

            for (int i = 0; i < columns.Length; i++)
            {

                resulttable.Columns.Add(this.columns[i].Name, this.columns[i].Type);
            }
            // Because column 0 is the primary key, two rows with the same first value make
            // Rows.Add throw.
            resulttable.PrimaryKey = new DataColumn[] { resulttable.Columns[0] };
            for (int i = 0; i < rows.Length; i++)
            {
                // Each row is split on every character of fieldDelimiter and the string pieces are
                // handed to Rows.Add, which converts them to the column types. A value that cannot
                // convert, or more pieces than columns, makes Add throw.
                object[] r = rows[i].Split(this.fieldDelimiter.ToCharArray(), StringSplitOptions.None);


                resulttable.Rows.Add(r);
            }
            return resulttable;

        }
        internal string ReadRecord(int id)
        {
            // Reads through the current shared stream and index buffer, so it sees the files as
            // they were after the last BuildField.
            return this.Lowertable.ReadRecord(id, this.fieldDelimiter.ToCharArray()[0], fs, this.bs);
        }
        /// <summary>
        /// Numeric-index lookup for byte, short and int columns; the position is shifted for
        /// extraIdField before reaching the lower layer.
        /// </summary>
        internal List<int> SearchInt(int index, byte[] value)
        {
            if (extraIdField)
                index++;
            return this.Lowertable.SearchInt(index, value);
        }
        internal BitArray SearchIntBitArray(int index, byte[] value)
        {
            if (extraIdField)
                index++;
            return this.Lowertable.SearchIntBitArray(index, value);
        }
        int[] Search(byte[] value, int index, SearchMAOption MAoption, bool searchor, bool ignorCase)
        {
            if (extraIdField)
                index++;
            // Always passes Exact as the like option; searchor and the MA option come from the
            // caller.
            return Lowertable.Search(value, index, MAoption, SearchLikeOptions.Exact, searchor, ignorCase, this.FieldDelimiter.ToCharArray()[0]);

        }
        int[] SearchLike(byte[] value, int index, SearchLikeOption Likeoption, bool ignorCase)
        {
            if (extraIdField)
                index++;

            // Unlike Search, this passes the caller's like option and a null final argument.
            return this.Lowertable.SearchLike(value, index, (SearchLikeOptions)Likeoption, this.FieldDelimiter[0], ignorCase, null);
        }

        /// <summary>
        /// Translates the public StringSearchOption into the lower layer's SearchStatementOption by
        /// name. Any value not listed, such as an unmatched option, is sent as None.
        /// </summary>
        int[] SearchStatment(byte[] statment, int index, StringSearchOption SM, SearchLikeOption Likeoption, string FieldDelimiter, bool ignorCase)
        {
            if (extraIdField)
                index++;
            SearchStatementOption searchModes = SearchStatementOption.None;
            switch (SM)
            {
                case StringSearchOption.ContainsExact:
                    searchModes = SearchStatementOption.ContainsExact;
                    break;
                case StringSearchOption.Exact:
                    searchModes = SearchStatementOption.Exact;
                    break;
                case StringSearchOption.Sorted:
                    searchModes = SearchStatementOption.Sorted;
                    break;
                case StringSearchOption.AnyWord:
                    searchModes = SearchStatementOption.wordsearchOr;
                    break;
                case StringSearchOption.AllWords:
                    searchModes = SearchStatementOption.wordsearchAnd;
                    break;

                case StringSearchOption.StartWith:
                    searchModes = SearchStatementOption.StartWith;
                    break;
                case StringSearchOption.Like:
                    searchModes = SearchStatementOption.Like;
                    break;
                case StringSearchOption.StartWithLike:
                    searchModes = SearchStatementOption.StartWithLike;
                    break;


            }

            // The translated mode and the cast like option are passed on, with this table's first
            // delimiter character.
            return Lowertable.SearchStatment(statment, index, searchModes, (SearchLikeOptions)Likeoption, this.FieldDelimiter[0], ignorCase, null);

        }

        /// <summary>
        /// Bit-array form of SearchLike, used by the multi-condition searches so their results can
        /// be combined with And or Or.
        /// </summary>
        internal BitArray SearchWordBitArray(byte[] value, int index, SearchLikeOption Likeoption, bool ignorCase)
        {
            if (extraIdField)
                index++;
            return this.Lowertable.SearchLikeBitArray(value, index, (SearchLikeOptions)Likeoption, this.FieldDelimiter[0], ignorCase, null);
        }
        /// <summary>
        /// Bit-array form of an analyser search. The public option is converted through
        /// ToSearchMAOption, and the index buffer bs is passed so the lower layer can size or map
        /// the bits.
        /// </summary>
        internal BitArray SearchMAWordBitArray(byte[] value, int index, MASearchOption MAoption, bool searchor, bool ignorCase)
        {
            if (extraIdField)
                index++;

            return Lowertable.SearchBitArray(value, index, ToSearchMAOption(MAoption), SearchLikeOptions.Exact, searchor, bs, ignorCase, this.FieldDelimiter.ToCharArray()[0]);


        }

       

        internal BitArray SearchStatmentBitArray(byte[] statment, int index, StringSearchOption SM, SearchLikeOption Likeoption, string FieldDelimiter, bool ignorCase)
        {
            if (extraIdField)
                index++;



            // Here the StringSearchOption is cast by its numeric value rather than mapped through
            // the switch used in SearchStatment. Each mode therefore reaches the lower layer as
            // whichever SearchStatementOption has the same underlying number.
            return Lowertable.SearchStatmentBitArray(statment, index, (SearchStatementOption)SM, (SearchLikeOptions)Likeoption, this.FieldDelimiter[0], ignorCase, null);


        }
        /// <summary>
        /// Bit-array form of Search with Exact matching, using the caller's MA option.
        /// </summary>
        internal BitArray SearchBitArray(byte[] value, int index, SearchMAOption MAoption, bool searchor, bool ignorCase)
        {
            if (extraIdField)
                index++;

            return Lowertable.SearchBitArray(value, index, MAoption, SearchLikeOptions.Exact, searchor,bs, ignorCase, this.FieldDelimiter.ToCharArray()[0]);

        }

        /// <summary>
        /// Produces the field text with matches marked, for GetWordShapesInAField.
        /// </summary>
        string ColorSearchResult(int recordIndex, string text,string searchtext, SearchMAOption masearchoption,SearchLikeOptions Likeoption,int fieldindex,bool ignorCase)
        {
            if (extraIdField)
                fieldindex++;
            List<int> rootids = null;
            // Only the mushtaqat and lawasek options need roots. The search text is encrypted with
            // EncrypteData, its roots are fetched, and their RootIDs are passed along; for other
            // options rootids stays null.
            if (masearchoption == DataStructureComPlus.SearchMAOption.mushtaqat || masearchoption == DataStructureComPlus.SearchMAOption.lawasek)
            {
                rootids = GetMaArrayIDs(Lowertable.GetRoots(this.EncrypteData(searchtext),true));
            }

            // The statement mode is always Like here, whatever the caller searched with.
            return Lowertable.ColorSearchResult(recordIndex, text,  searchtext, masearchoption,SearchStatementOption.Like, Likeoption, fieldindex, ignorCase, null,rootids);
        }

        /// <summary>
        /// Collects the RootID of each analyser result in list order; duplicates are kept.
        /// </summary>
        private List<int> GetMaArrayIDs(List<MAResult> list)
        {
            List<int> ids = new List<int>();
            foreach (MAResult result in list)
            {
                ids.Add(result.RootID);
            }
            return ids;
            
        }

        public List<int> GetIDs()
        {
            return Lowertable.GetIDs();
        }
        /// <summary>
        /// Encrypts a word into a byte array in the form used for root lookups in
        /// ColorSearchResult.
        /// </summary>
        public byte[] EncrypteData(string Word)
        {

           
            

            byte[] key = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] IV = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };


            // Pads with '*' to a multiple of 8 characters. "abc" becomes "abc*****", which is 8
            // characters and 16 bytes in UTF-16, one Rijndael block at the default 128-bit block
            // size.
            while (Word.Length % 8 != 0)
                Word = Word + "*";
            UnicodeEncoding encoding = new UnicodeEncoding();
            // UnicodeEncoding is UTF-16 little-endian without a byte order mark from GetBytes, so
            // each character is two bytes.
            byte[] b1 = encoding.GetBytes(Word);
            byte[] b2 = new byte[b1.Length];

            MemoryStream mStream = new MemoryStream(b1);
            mStream.Position = 0;
            
            Rijndael RMCrypto = Rijndael.Create();
            

            // ECB encrypts each 16-byte block independently, so the IV has no effect. With zero
            // padding and an input that is already a whole number of blocks, the output length
            // equals the input length, which is why b2 matches b1 in size.
            RMCrypto.Mode = CipherMode.ECB;
            RMCrypto.Padding = PaddingMode.Zeros;
           
            // Reading through the CryptoStream pulls plaintext from mStream and yields ciphertext
            // into b2.
            CryptoStream cs = new CryptoStream(mStream, RMCrypto.CreateEncryptor(key, IV), CryptoStreamMode.Read);
            try
            {
                // A single Read call is made for the whole length. If it throws, the message is
                // captured and b2 is still returned with whatever was written.
                cs.Read(b2, 0, b2.Length);
            }
            catch (Exception te)
            {
                String message = te.Message;

            }
            finally
            {
                cs.Close();
                mStream.Close();
            }
            return b2;
        }


        /// <summary>
        /// Shifts the field positions in place for extraIdField, which changes the caller's array,
        /// before the lower layer intersects the field/value matches.
        /// </summary>
        private int[] SearchAndObjects(int[] Fields, string[] Values)
        {
            if (extraIdField)
                Increamentarray(Fields);

            return Lowertable.SearchAndObjects(Fields, Values);
        }

        /// <summary>
        /// The same in-place shift as SearchAndObjects, followed by a union of the matches.
        /// </summary>
        private int[] SearchORObjects(int[] Fields, string[] Values)
        {
            if (extraIdField)
                Increamentarray(Fields);
            return Lowertable.SearchORObjects(Fields, Values);
        }

        /// <summary>
        /// Adds one to every element of the array it is given; the caller sees the change.
        /// </summary>
        private static void Increamentarray(int[] Fields)
        {
            for (int i = 0; i < Fields.Length; i++)
            {
                Fields[i]++;
            }
        }

        /// <summary>
        /// Returns the ids of all records in the table
        /// </summary>

        /// <returns>list containg the indexes of the records</returns>
        public List<int> ReadAllRecordsIndexes()
        {
            return this.Lowertable.ReadAllRecordsIndexes();
        }

        internal void BuildField(int index, MyColumn c, bool overideString)
        {
            // An analyser column is refused below; its stream stays open, so the table still reads.
            if (!c.Ma || (!overideString && c.Type != typeof(String))) fs.Close();
            // The shift happens after the Ma and type checks above, which use only c, so those
            // checks are unaffected.
            if (extraIdField) index++;
            // overideString selects the general word index, the five files IsFieldBuilt_W checks,
            // even for numeric columns. Otherwise the index kind follows the column type.
            if (overideString)
            {
                if (!c.Ma)
                {
                    this.Lowertable.BuildIndex(index, this.FieldDelimiter[0], false, false, c.Arabic ? 1 : 0, null, true, null);
                }
                else if (c.Ma)
                {
                    throw new Exception("Cant Build MA Data...  ");
                }
            }
            else
            {
                // Byte, Int16 and Int32 all use the numeric index, which IsFieldBuilt detects
                // through the .nind file.
                if (c.Type == typeof(Int32))
                    this.Lowertable.BuildIntIndex(index, this.FieldDelimiter[0]);
                else if (c.Type == typeof(Byte))
                {
                    this.Lowertable.BuildIntIndex(index, this.FieldDelimiter[0]);
                }
                else if (c.Type == typeof(Int16))
                {
                    this.Lowertable.BuildIntIndex(index, this.FieldDelimiter[0]);
                }
                else if (c.Type == typeof(Int64))
                {
                    // Int64 always passes 0 for the Arabic argument, while Single, Double, String
                    // and Boolean pass 1 when the column is marked Arabic.
                    this.Lowertable.BuildIndex(index, this.FieldDelimiter[0], false, false, 0, null, true, null);
                }
                else if (c.Type == typeof(Single))
                {
                    this.Lowertable.BuildIndex(index, this.FieldDelimiter[0], false, false, c.Arabic ? 1 : 0, null, true, null);
                }
                else if (c.Type == typeof(Double))
                {
                    this.Lowertable.BuildIndex(index, this.FieldDelimiter[0], false, false, c.Arabic ? 1 : 0, null, true, null);
                }
                else if (c.Type == typeof(String) && !c.Ma)
                {
                    this.Lowertable.BuildIndex(index, this.FieldDelimiter[0], false, false, c.Arabic ? 1 : 0, null, true, null);
                }
                else if (c.Type == typeof(String) && c.Ma)
                {
                    throw new Exception("Cant Build MA Data... ");
                }
                else if (c.Type == typeof(Boolean))
                {
                    this.Lowertable.BuildIndex(index, this.FieldDelimiter[0], false, false, c.Arabic ? 1 : 0, null, true, null);
                }
            }
            // The stream and index buffer are reloaded after every build that did not throw, so
            // later reads see the new files. Any other type falls through with no build and only
            // reaches this reload.
            fs = Lowertable.OpenStream();
            bs = Lowertable.LoadIndexes();
        }
        /// <summary>
        /// Records a relation from this table's named column, shifted for extraIdField, to the
        /// other table by name, using the first field delimiter character.
        /// </summary>
        internal void BuildRelation(MyTable table, string Culomn)
        {

            int index = this.Get__Columns_Index(Culomn);
            if (extraIdField)
                index++;

            this.Lowertable.BuildRelation(table.Name, index, fieldDelimiter.ToCharArray()[0]);

        }
        /// <summary>
        /// Builds the DTable from the exported source file and then refreshes the TablesManager.
        /// </summary>
        internal void Build()
        {
            // The source file is looked up by bare table name in the current working directory,
            // not in datalocation.
            if (!File.Exists(Path.Combine(".", this.name)))
                throw new Exception("Cannot find the Exported table '" + name + "' from the database to build in the folder of the application");
            try
            {
                // Only the first character of each delimiter is used to split fields and rows.
                this.Lowertable.BuildDTable(name, fieldDelimiter[0], rowDelimiter[0]);
                TBM.Refresh();
            }
            catch
            {
                // Any failure inside the try, including one from TBM.Refresh, is rethrown with
                // this delimiter message, and the original exception is not kept.
                throw new Exception("The exported table '" + name + "' has diffrences from the one in the skema like field delimiter or row delimiter\r\nplease export it and put it in the folder the application run");
            }

        }

        /// <summary>
        /// Decides whether a column's index exists by checking for files named table name + "f" +
        /// shifted position + extension in datalocation. For table "T", column 2 with extraIdField
        /// set, that is "Tf3.nind" or "Tf3.bbm" and so on.
        /// </summary>
        internal bool IsFieldBuilt(int index)
        {
            // i is the shifted position used in the file names, while index stays unshifted to
            // look up the column's type.
            int i = index;
            if (extraIdField)
                i++;
            if (this.columns[index].Type == typeof(Boolean))
            {
                if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbm")) &&
                    File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".wbm")) &&
                    File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".swind")) &&
                    File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".SWIndRInd")) &&
                    File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbmind")))
                    return true;
                else return false;
            }
            else if (this.columns[index].Type == typeof(Int32))
            {
                // Byte, Int16 and Int32 columns need only the numeric .nind file.
                if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".nind")))
                {
                    return true;
                }
                else return false;
            }
            else if (this.columns[index].Type == typeof(Byte))
            {
                if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".nind")))
                {
                    return true;
                }
                else return false;
            }
            else if (this.columns[index].Type == typeof(Int16))
            {
                if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".nind")))
                {
                    return true;
                }
                else return false;
            }
            else if (this.columns[index].Type == typeof(Int64))
            {
                if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbm")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".wbm")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".swind")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".SWIndRInd")) &&
             File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbmind")))
                    return true;
                else return false;
            }
            else if (this.columns[index].Type == typeof(String))
            {
                // Plain String columns need the same five files as Boolean, Int64, Single and
                // Double. Ma columns also need the five analyser files checked in the else branch.
                if (!columns[index].Ma)
                {
                    if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbm")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".wbm")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".swind")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".SWIndRInd")) &&
             File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbmind")))
                        return true;
                    else return false;
                }
                else
                {
                    if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbm")) &&
           File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".wbm")) &&
           File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbmind")) &&
           File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".swind")) &&
           File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".SWIndRInd")) &&
           File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".ma")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".cma")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".cmaind")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".smah")) &&
             File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".smar")))
                        return true;
                    else return false;
                }
            }
            else if (this.columns[index].Type == typeof(Single))
            {
                if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbm")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".wbm")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".swind")) &&
            File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".SWIndRInd")) &&
             File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbmind")))
                    return true;
                else return false;
            }
            else if (this.columns[index].Type == typeof(Double))
            {
                if (File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbm")) &&
                    File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".wbm")) &&
                    File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".swind")) &&
                    File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".SWIndRInd")) &&
                     File.Exists(Path.Combine(this.datalocation, name + "f" + i.ToString() + ".bbmind")))
                    return true;
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Checks only the five general word-index files, whatever the column type. Select and the
        /// PreBuild pass in the constructor use it to decide whether to build with overideString
        /// set.
        /// </summary>
        internal bool IsFieldBuilt_W(int index)
        {
            if (extraIdField)
                index++;
            if (File.Exists(Path.Combine(this.datalocation, name + "f" + index.ToString() + ".bbm")) &&
         File.Exists(Path.Combine(this.datalocation, name + "f" + index.ToString() + ".wbm")) &&
         File.Exists(Path.Combine(this.datalocation, name + "f" + index.ToString() + ".swind")) &&
         File.Exists(Path.Combine(this.datalocation, name + "f" + index.ToString() + ".SWIndRInd")) &&
          File.Exists(Path.Combine(this.datalocation, name + "f" + index.ToString() + ".bbmind")))
                return true;
            else return false;
        }
        #endregion
    }
}
