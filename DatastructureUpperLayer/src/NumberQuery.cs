/*
 * Searches a numeric column of a MyTable for a byte-encoded key and returns the result as a
 * BitArray. DoWork looks up the column by FieldName and builds that field's index first if
 * IsFieldBuilt reports it missing. It then picks the search by the column's CLR type: int, byte
 * and short go to SearchIntBitArray, while long, float and double go to SearchBitArray with
 * SearchMAOption.None and both flags false. Any other column type ends in an exception.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections;
using DatastructureUpperLayer.Units;

namespace DatastructureUpperLayer
{
    /// <summary>
    /// The constructor sets only Table, FieldName and DataToSearch, so SearchLikeOption stays
    /// Exact, IgnoreCase false and ClearReg null unless set through the properties.
    /// </summary>
    public class NumberQuery:IQuery
    {
        private MyTable table;
        private string fieldName;
        /// <summary>
        /// The key as raw bytes, passed unchanged to the table's search methods, so it must already
        /// be in the form those methods expect for the column's type.
        /// </summary>
        private byte[] dataToSearch;
        private SearchLikeOption searchLikeOption;
        private bool ignoreCase;
        private Regex clearReg;

        public Units.MyTable Table
        {
            get { return table; }
            set { table = value; }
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
        /// <summary>
        /// Each type branch runs the same search twice over: once straight away when the field is
        /// built, and once after BuildField when it is not, so the search never runs on an unbuilt
        /// field.
        /// </summary>
        public BitArray DoWork()
        {
            // The column position indexes both Table.Columns and the search calls.
            int FieldIndex = Table.Get__Columns_Index(FieldName);

            if (Table.Columns[FieldIndex].Type == typeof(int))
            {
                if (Table.IsFieldBuilt(FieldIndex))
                {
                    return this.Table.SearchIntBitArray(FieldIndex, this.DataToSearch);
                }
                else
                {
                    Table.BuildField(FieldIndex, Table.Columns[FieldIndex],false);
                    return this.Table.SearchIntBitArray(FieldIndex, this.DataToSearch);
                }
            }
            else if (Table.Columns[FieldIndex].Type == typeof(byte))
            {
                if (Table.IsFieldBuilt(FieldIndex))
                {
                    return this.Table.SearchIntBitArray(FieldIndex, this.DataToSearch);
                }
                else
                {
                    Table.BuildField(FieldIndex, Table.Columns[FieldIndex],false);
                    return this.Table.SearchIntBitArray(FieldIndex, this.DataToSearch);
                }
            }
            else if (Table.Columns[FieldIndex].Type == typeof(short))
            {
                if (Table.IsFieldBuilt(FieldIndex))
                {
                    return this.Table.SearchIntBitArray(FieldIndex, this.DataToSearch);
                }
                else
                {
                    Table.BuildField(FieldIndex, Table.Columns[FieldIndex],false);
                    return this.Table.SearchIntBitArray(FieldIndex, this.DataToSearch);
                }
            }
            else if (Table.Columns[FieldIndex].Type == typeof(long))
            {

                if (Table.IsFieldBuilt(FieldIndex))
                {
                    return this.Table.SearchBitArray(this.DataToSearch, FieldIndex, DataStructureComPlus.SearchMAOption.None, false, false);
                }
                else
                {

                    Table.BuildField(FieldIndex, Table.Columns[FieldIndex],false);
                    return this.Table.SearchBitArray(this.DataToSearch, FieldIndex, DataStructureComPlus.SearchMAOption.None, false, false);
                }
            }

            else if (Table.Columns[FieldIndex].Type == typeof(float))
            {
                if (Table.IsFieldBuilt(FieldIndex))
                {
                    return this.Table.SearchBitArray(this.DataToSearch, FieldIndex, DataStructureComPlus.SearchMAOption.None, false, false);
                }
                else
                {
                    Table.BuildField(FieldIndex, Table.Columns[FieldIndex],false);
                    return this.Table.SearchBitArray(this.DataToSearch, FieldIndex, DataStructureComPlus.SearchMAOption.None, false, false);
                }
            }

            else if (Table.Columns[FieldIndex].Type == typeof(double))
            {

                if (Table.IsFieldBuilt(FieldIndex))
                {
                    return this.Table.SearchBitArray(this.DataToSearch, FieldIndex, DataStructureComPlus.SearchMAOption.None, false, false);
                }
                else
                {
                    Table.BuildField(FieldIndex, Table.Columns[FieldIndex],false);
                    return this.Table.SearchBitArray(this.DataToSearch, FieldIndex, DataStructureComPlus.SearchMAOption.None, false, false);
                }
            }
            // Reached for string, bool or any other column type; string columns are searched by
            // StatmentQuery instead.
            throw new Exception("Unknown Column type");
        }

        public NumberQuery(MyTable Table, string FieldName, byte[] DataToSearch)
        {
            this.Table = Table;
            this.FieldName = FieldName;
            this.DataToSearch = DataToSearch;
        }
    }
}
