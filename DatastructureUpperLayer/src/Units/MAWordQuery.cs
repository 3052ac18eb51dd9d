/*
 * Runs a morphological word search on a text column, using the plain search the first time the
 * column has not been built yet.
 */
using System;
using System.Collections.Generic;
using DatastructureUpperLayer;
using System.Collections;
using System.Text.RegularExpressions;

namespace DatastructureUpperLayer.Units
{
    public class MAWordQuery : WordQuery
    {
        /// <summary>
        /// Morphological matching option; used only when the column is already built.
        /// </summary>
        MASearchOption masearchoption;
        private MASearchOption MASearchOption
        {
            get { return masearchoption; }
            set { masearchoption = value; }
        }
        public MAWordQuery(MyTable Table,string FieldName, byte[] DataToSearch, MASearchOption MASearchOption, SearchLikeOption SearchLikeOption, bool IgnoreCase, Regex ClearReg)
            : base(Table,FieldName, DataToSearch, SearchLikeOption, IgnoreCase, ClearReg)
        {
            this.MASearchOption = MASearchOption;
        }

        public override BitArray DoWork()
        {

            int fieldindex = Table.Get__Columns_Index(FieldName);
            List<int> flags = new List<int>();
            // Non-string columns are refused before any building or searching.
            if (Table.Columns[fieldindex].Type != typeof(string))
            {
                throw new Exception("Columns " + this.FieldName + " don't has String Type.");
            }

            // For a built column, runs the morphological search with MASearchOption. For an
            // unbuilt column, BuildField runs first and this call answers with the plain
            // SearchWordBitArray and SearchLikeOption, so only later calls on the now built column
            // take the morphological path.
            if (Table.IsFieldBuilt(fieldindex))
            {
                return Table.SearchMAWordBitArray(this.DataToSearch, fieldindex, this.MASearchOption, false, IgnoreCase);
            }
            else
            {
                Table.BuildField(fieldindex, Table.Columns[fieldindex], false);

                return Table.SearchWordBitArray(this.DataToSearch, fieldindex, SearchLikeOption, IgnoreCase);
            }
        }
    }
}
