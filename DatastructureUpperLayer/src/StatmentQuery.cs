/*
 * Searches a string column of a MyTable with the text-search options and returns the result as a
 * BitArray. DoWork looks up FieldName, rejects any column whose type is not string, and builds the
 * field's index if it is missing. It then passes the key bytes, StringSearchOption,
 * SearchLikeOption, the table's FieldDelimiter and IgnoreCase to SearchStatmentBitArray. The
 * settings are read at call time, so changing a property between calls changes the next search.
 */
using System;
using System.Collections.Generic;
using DataStructureComPlus;
using System.Text.RegularExpressions;
using System.Collections;
using DatastructureUpperLayer.Units;

namespace DatastructureUpperLayer
{
    public class StatmentQuery:IQuery
    {
        private MyTable table;
        private StringSearchOption stringSearchOption;
        private string fieldName;
        private byte[] dataToSearch;
        private SearchLikeOption searchLikeOption;
        private bool ignoreCase;
        private Regex clearReg;
        public StringSearchOption StringSearchOption
        {
            get { return stringSearchOption; }
            set { stringSearchOption = value; }
        }
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }
        public byte[] DataToSearch
        {
            get { return dataToSearch; }
            set { dataToSearch = value; }
        }


        public SearchLikeOption SearchLikeOption
        {
            get { return searchLikeOption; }
            set { searchLikeOption = value; }
        }

        public MyTable Table
        {
            get { return table; }
            set { table = value; }
        }
        public bool IgnoreCase
        {
            get { return ignoreCase; }
            set { ignoreCase = value; }
        }
        public Regex ClearReg
        {
            get { return clearReg; }
            set { clearReg = value; }
        }
       
        
        public BitArray DoWork()
        {
            
                int FieldIndex = Table.Get__Columns_Index(FieldName);
                List<int> FilteredIntegers = new List<int>();

                // A non-string column stops here with an exception naming the field, before any
                // index is built.
                if (Table.Columns[FieldIndex].Type != typeof(string))
                {
                    throw new Exception("Columns " + FieldName + " dont has String Type.");
                }
                // check to see if the index has been built
                if (Table.IsFieldBuilt(FieldIndex))
                {
                    // Same search in both branches; the else branch differs only in building the
                    // field index first.
                    return this.Table.SearchStatmentBitArray(this.DataToSearch, FieldIndex, this.StringSearchOption, this.SearchLikeOption, Table.FieldDelimiter, IgnoreCase);
                }
                else
                {
                    Table.BuildField(FieldIndex, Table.Columns[FieldIndex],false);
                    return this.Table.SearchStatmentBitArray(this.DataToSearch, FieldIndex, this.StringSearchOption, this.SearchLikeOption, Table.FieldDelimiter, IgnoreCase);
                }
            
        }

        /// <summary>
        /// Unlike NumberQuery, this constructor sets every IQuery property.
        /// </summary>
        public StatmentQuery(MyTable Table,string FieldName,byte[] DataToSearch,
            StringSearchOption StringSearchOption,SearchLikeOption SearchLikeOption,bool IgnoreCase, Regex ClearReg)
        {
            this.Table = Table;
            this.FieldName = FieldName;
            this.DataToSearch = DataToSearch;
            this.StringSearchOption = StringSearchOption;
            this.SearchLikeOption = SearchLikeOption;
            this.IgnoreCase = IgnoreCase;
            this.ClearReg = ClearReg;
        }
    }
}
