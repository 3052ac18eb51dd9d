/*
 * Runs a plain word search on a text column, building the column's data first if needed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using DatastructureUpperLayer.Units;

namespace DatastructureUpperLayer
{
    public class NormalWordQuery:WordQuery
    {
        
        public NormalWordQuery(MyTable Table,string FieldName,byte[] DataToSearch, SearchLikeOption SearchLikeOption, bool IgnoreCase, Regex ClearReg)
            : base(Table,FieldName,DataToSearch, SearchLikeOption,  IgnoreCase, ClearReg)
        {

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

            // Both branches run the same search; an unbuilt column is built first, so later calls
            // skip BuildField.
            if (Table.IsFieldBuilt(fieldindex))
            {
                return Table.SearchWordBitArray(this.DataToSearch, fieldindex, SearchLikeOption, IgnoreCase);
            }
            else
            {
                Table.BuildField(fieldindex, Table.Columns[fieldindex], false);

                return Table.SearchWordBitArray(this.DataToSearch, fieldindex, SearchLikeOption, IgnoreCase);
            }
        }
    }
}
