/*
 * Holds a result set of rows from one MyTable along with its column schema. The rows are built
 * from record strings or from integer keys, and Type marks the result as Solid or Virtual. The
 * rows live in a MyDataRowCollection: Filter and FilterRange replace it with a new one, while
 * MergeWith and Sort change the existing one. ToDataTable copies the rows into an ADO.NET
 * DataTable. Intersect keeps the integer keys shared by two results from the same table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DatastructureUpperLayer.Units
{
    public enum MyDataTableType
    {
        Solid,Virtual
    }
    public enum SortType
    {
        Assending,Decending
    }
    public class MyDatatable
    {
        internal MyDataTableType Type
        {
            get { return type; }
        }

        public MyDataRowCollection Rows
        {
            get { return rows; }
        }
        MyTable table;
        MyColumn[] columns;
        MyDataRowCollection rows;
        /// <summary>
        /// Stays Virtual for the record-string constructor and the parameterless one; only the
        /// key-based constructors set it.
        /// </summary>
        MyDataTableType type = MyDataTableType.Virtual;
        public string TableName
        {
            get { return table.Name; }
        }
        public int Count
        {
            get { return Rows.Count; }
        }

        /// <summary>
        /// Leaves table, columns and rows null.
        /// </summary>
        public MyDatatable()
        {
        }
        internal MyDatatable(MyTable table, MyColumn[] columns, string[] STRvalues)
        {

            this.columns = columns;
            this.table = table;
            rows = new MyDataRowCollection(table, STRvalues);
        }
        internal MyDatatable(MyTable table, MyColumn[] columns, List<int> Intvalues,MyDataTableType type)
        {

            this.columns = columns;
            this.table = table;
            this.type = type;
            rows = new MyDataRowCollection(table, Intvalues, type);
        }
        /// <summary>
        /// Copies the array into a new List before the row collection is built.
        /// </summary>
        internal MyDatatable(MyTable table, MyColumn[] columns, int[] Intvalues,MyDataTableType type)
        {

            this.columns = columns;
            this.table = table;
            this.type = type;
            rows = new MyDataRowCollection(table, new List<int>(Intvalues), type);
        }
        /// <summary>
        /// Adds dt's rows to this result through AddRows.
        /// </summary>
        public void MergeWith(MyDatatable dt)
        {
            rows.AddRows(dt.Rows);
        }
        /// <summary>
        /// The double negative means Sort runs only for byte, short, int, long, float or double
        /// columns; for string or bool columns the call does nothing, which matches the types
        /// CompareTo can order.
        /// </summary>
        public void Sort(string columnname, SortType ST)
        {
            int i = table.Get__Columns_Index(columnname);
            if (!(columns[i].Type != typeof(byte) && columns[i].Type != typeof(short) && columns[i].Type != typeof(int) && columns[i].Type != typeof(long) && columns[i].Type != typeof(float) && columns[i].Type != typeof(double)))
                rows.Sort(i, ST);
        }
        /// <summary>
        /// value must be boxed as the column's own type (an int for an int column, a long for a
        /// long column). short columns go through Convert.ToInt32, so any convertible number works
        /// there. byte and bool columns never match, which leaves an empty result.
        /// </summary>
        public void Filter(string columnname, object value)
        {
            List<MyDataRow> temp = new List<MyDataRow>();            
                int index = table.Get__Columns_Index(columnname);
                // Walking from the end adds matches in reverse, so matching rows [a,b,c] become
                // [c,b,a] in the new collection.
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    if (CompareColumn_Value(index, rows[i][index], value))
                    {
                        temp.Add(rows[i]);
                    }
                }
            
            rows = new MyDataRowCollection(table, temp);
        }
        /// <summary>
        /// Creates one DataColumn per schema column. Each row's Values strings then go through
        /// converToObject, and the DataTable converts them to the column types as it stores them.
        /// </summary>
        public DataTable ToDataTable()
        {
            
                DataTable DT = new DataTable(TableName);
                object[] TempObjects = new object[columns.Length];
                Converter<string, object> Con = new Converter<string, object>(converToObject);
                for (int i = 0; i < columns.Length; i++)
                {
                    DT.Columns.Add(columns[i].Name, columns[i].Type);
                }
                for (int i = 0; i < Rows.Count; i++)
                {
                    TempObjects = Array.ConvertAll<string, object>(Rows[i].Values, Con);
                    DT.Rows.Add(TempObjects);
                }
                return DT;
           
        }
        /// <summary>
        /// An empty field turns into null, which DataTable stores as DBNull.
        /// </summary>
        private object converToObject(string input)
        {
            object temp = input;
            if (input == "") temp = null;
            return temp;
        }
        /// <summary>
        /// Both ends are inclusive, so From 10 and To 20 keep rows holding 10 and 20. Only int,
        /// long, float and double columns can match, and the kept rows come out in reverse order as
        /// in Filter.
        /// </summary>
        public void FilterRange(string columnname, object From, object To)
        {
            List<MyDataRow> temp = new List<MyDataRow>();
            
                int index = table.Get__Columns_Index(columnname);
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    if (CompareColumn_Value_Range(index, rows[i][index], From, To))
                    {
                        temp.Add(rows[i]);
                    }
                }
           
            rows = new MyDataRowCollection(table, temp);
        }
        /// <summary>
        /// A match returns true; every other case, including an unhandled column type, falls
        /// through to false.
        /// </summary>
        private bool CompareColumn_Value(int columnindex, object columnvalue, object value)
        {
            Type colType = columns[columnindex].Type;
            if (colType == typeof(int))
            {
                if ((int)columnvalue == (int)value)
                    return true;
            }
            else if (colType == typeof(short))
            {
                if (Convert.ToInt32(columnvalue) == Convert.ToInt32(value))
                    return true;
            }
            else if (colType == typeof(long))
            {
                if ((long)columnvalue == (long)value)
                    return true;
            }
            else if (colType == typeof(string))
            {
                if ((string)columnvalue == (string)value)
                    return true;
            }
            else if (colType == typeof(float))
            {
                if ((float)columnvalue == (float)value)
                    return true;
            }
            else if (colType == typeof(double))
            {
                if ((double)columnvalue == (double)value)
                    return true;
            }
            return false;
        }
        private bool CompareColumn_Value_Range(int columnindex, object columnvalue, object From, object To)
        {
            Type colType = columns[columnindex].Type;
            if (colType == typeof(int))
            {
                if ((int)columnvalue >= (int)From && (int)columnvalue <= (int)To)
                    return true;
            }
            else if (colType == typeof(long))
            {
                if ((long)columnvalue >= (long)From && (long)columnvalue <= (long)To)
                    return true;
            }
            else if (colType == typeof(float))
            {
                if ((float)columnvalue >= (float)From && (float)columnvalue <= (float)To)
                    return true;
            }
            else if (colType == typeof(double))
            {
                if ((double)columnvalue >= (double)From && (double)columnvalue <= (double)To)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// The integer keys held by the row collection.
        /// </summary>
        public List<int> GetKeys()
        {
            return Rows.Intvalues;
        }

        /// <summary>
        /// Needs both results to come from the same MyTable by Equals, and always returns a Solid
        /// result.
        /// </summary>
        public static MyDatatable Intersect(MyDatatable DT1, MyDatatable DT2)
        {
            if (DT1.table.Equals(DT2.table))
            {
                List<int> result = IntersectInts(DT1.rows.Intvalues, DT2.rows.Intvalues);
               return new MyDatatable(DT1.table, DT1.columns, result, MyDataTableType.Solid);
            }
            else throw new Exception("tables schema is not identical");
        }
        public static MyDatatable Intersect(MyDatatable DT1, MyDatatable DT2, MyDataTableType type)
        {
            if (DT1.table.Equals(DT2.table))
            {
                List<int> result = IntersectInts(DT1.rows.Intvalues, DT2.rows.Intvalues);
                return new MyDatatable(DT1.table, DT1.columns, result, type);
            }
            else throw new Exception("tables schema is not identical");
        }
        /// <summary>
        /// Keeps DT2's order and duplicates: [3,5,8] and [8,1,3,3] give [8,3,3]. Each Contains call
        /// scans the whole first list.
        /// </summary>
        private static List<int> IntersectInts(List<int> list, List<int> list_2)
        {
            if (list == null || list_2 == null)
                throw new NullReferenceException( "One of the Passed Datatables is NULL");
            List<int> result = new List<int>();
            for (int i = 0; i < list_2.Count; i++)
            {
                if (list.Contains(list_2[i]))
                    result.Add(list_2[i]);
            }
            return result;
        }

        /// <summary>
        /// Returns the IDs of the whole table, not only those of the rows in this result.
        /// </summary>
        public List<int> GetIDs()
        {
            return table.GetIDs();
        }
    }
}
