/*
 * Wraps one record of a MyTable as its delimited text and parses single fields on demand. Values
 * splits the text on the table's FieldDelimiter the first time it is read and caches the array.
 * When the table has extraIdField, the leading id field is dropped. The indexers convert a field
 * to its column's CLR type, and CompareTo orders rows by the sort column and direction held by the
 * owning MyDataRowCollection.
 */
using System;
using DataStructureComPlus;

namespace DatastructureUpperLayer.Units
{
    public class MyDataRow:IComparable
    {
        string[] values;
        /// <summary>
        /// Every character of FieldDelimiter acts as a separator. With extraIdField and delimiter
        /// "|", the record "7|Ali|30" becomes ["Ali","30"], so index 0 is the first data column and
        /// lines up with Columns.
        /// </summary>
        internal string[] Values
        {
            get {
                if (values == null)
                {
                    if (table.extraIdField)
                        return (values = STRvalues.Substring(STRvalues.IndexOf(table.FieldDelimiter) + 1).Split(table.FieldDelimiter.ToCharArray()));
                    else
                        return (values = STRvalues.Split(table.FieldDelimiter.ToCharArray()));
                }
                else return values;
            }
        }
        /// <summary>
        /// The whole record text as stored; Equals compares on it alone.
        /// </summary>
        string STRvalues;
        MyTable table;
        internal int recordIndex;
        /// <summary>
        /// The collection that built the row or last sorted it, read by CompareTo for Sortindex
        /// and ST.
        /// </summary>
        internal MyDataRowCollection parentCollection;
        internal MyDataRow(MyTable table, MyDataRowCollection parentCollection, string STRvalues,int recordIndex)
        {
            this.STRvalues = STRvalues;
            this.parentCollection = parentCollection;
            this.table = table;
            this.recordIndex = recordIndex;
        }
        /// <summary>
        /// The name is upper-cased before lookup, so "age" and "AGE" resolve to the same column.
        /// </summary>
        public object this[string fieldname]
        {
            get
            {
                int index = table.Get__Columns_Index(fieldname.ToUpper());
                return this[index];
            }
        }
        /// <summary>
        /// An empty field gives DBNull.Value for every typed column. Numbers are parsed with the
        /// current culture, so text that does not parse throws FormatException. String and any
        /// other types come back as the raw text.
        /// </summary>
        public object this[int i]
        {
            get
            {
                if (table.Columns[i].Type == typeof(int))
                {
                    if (Values[i] == "") return DBNull.Value;
                    return int.Parse(Values[i]);
                }
                else if (table.Columns[i].Type == typeof(short))
                {
                    if (Values[i] == "") return DBNull.Value;
                    return short.Parse(Values[i]);
                }
                else if (table.Columns[i].Type == typeof(byte))
                {
                    if (Values[i] == "") return DBNull.Value;
                    return byte.Parse(Values[i]);
                }
                else if (table.Columns[i].Type == typeof(long))
                {
                    if (Values[i] == "") return DBNull.Value;
                    return long.Parse(Values[i]);
                }
                else if (table.Columns[i].Type == typeof(float))
                {
                    if (Values[i] == "") return DBNull.Value;
                    return float.Parse(Values[i]);
                }
                else if (table.Columns[i].Type == typeof(double))
                {
                    if (Values[i] == "") return DBNull.Value;
                    return double.Parse(Values[i]);
                }
                else if (table.Columns[i].Type == typeof(bool))
                {
                    if (Values[i] == "") return DBNull.Value;
                    return bool.Parse(Values[i]);
                }
                else return Values[i];
            }
        }
        public string[] GetWordShapesInAField(string word, string fieldname, MASearchOption MASearchoption, SearchLikeOption likeoption, bool ignorCase)
        {
            int i = table.Get__Columns_Index(fieldname.ToUpper());
            return GetWordShapesInAField(word, i, MASearchoption, likeoption, ignorCase);
        }
        /// <summary>
        /// Only Lawasek and Moshtakat carry over; Exact, Like and None all become
        /// SearchMAOption.None.
        /// </summary>
        public string[] GetWordShapesInAField(string word, int fieldindex, MASearchOption MASearchoption, SearchLikeOption likeoption, bool ignorCase)
        {
            SearchMAOption mso=SearchMAOption.None;
            switch (MASearchoption)
            {
                case MASearchOption.Lawasek:
                    mso = SearchMAOption.Lawasek;
                    break;
                case MASearchOption.Moshtakat:
                    mso = SearchMAOption.Moshtakat;
                    break;
                case MASearchOption.None:
                    break;
                default:
                    break;
            }
            // Passes this row so the table can look inside this record's field rather than the
            // whole column.
            return table.GetWordShapesInAField(word, this, fieldindex, mso, (SearchLikeOptions)likeoption, ignorCase);
        }

        /// <summary>
        /// Rows with identical record text are equal even when recordIndex or parentCollection
        /// differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            return STRvalues.Equals(((MyDataRow)obj).STRvalues);
        }

        #region IComparable Members

        /// <summary>
        /// Works only for the six numeric column types; for other types result stays 0. An empty
        /// field returns DBNull, the cast then throws, and the catch orders rows lacking a parsable
        /// value before those that have one.
        /// </summary>
        public int CompareTo(object obj)
        {
            int result = 0;
            int index = parentCollection.Sortindex;
            try
            {
                if (table.Columns[index].Type == typeof(byte))
                    result = ((byte)this[index]).CompareTo(((MyDataRow)obj)[index]);
                else if (table.Columns[index].Type == typeof(short))
                    result = ((short)this[index]).CompareTo(((MyDataRow)obj)[index]);
                else if (table.Columns[index].Type == typeof(int))
                    result = ((int)this[index]).CompareTo(((MyDataRow)obj)[index]);
                else if (table.Columns[index].Type == typeof(long))
                    result = ((long)this[index]).CompareTo(((MyDataRow)obj)[index]);
                else if (table.Columns[index].Type == typeof(float))
                    result = ((float)this[index]).CompareTo(((MyDataRow)obj)[index]);
                else if (table.Columns[index].Type == typeof(double))
                    result = ((double)this[index]).CompareTo(((MyDataRow)obj)[index]);
            }
            catch (Exception)
            {
                result = HasSortValue(this, index).CompareTo(HasSortValue((MyDataRow)obj, index));
            }
            // Descending flips only the sign, so a result of 1 becomes -1 and 0 stays 0.
            if (parentCollection.ST == SortType.Decending) return -Math.Sign(result);
            else return result;
        }

        private static bool HasSortValue(MyDataRow row, int index)
        {
            try
            {
                return !(row[index] is DBNull);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
