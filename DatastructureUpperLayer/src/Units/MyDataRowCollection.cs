/*
 * Holds a table's rows as a list of slots that start out null and become MyDataRow objects the
 * first time the indexer reaches them. The constructors fill the slots in one of three ways: from
 * ready-made text values, from record numbers, or from already built rows. With record numbers,
 * Solid tables read every record's text up front, while other tables leave each read to
 * table.ReadRecord. Only the indexer builds rows; enumeration, Contains, Remove and Count work on
 * the raw slots, so rows not yet built show up there as null. Sort first walks the indexer over
 * every slot, so the list holds no nulls when it is ordered.
 */
using System;
using System.Collections.Generic;
using System.Collections;


namespace DatastructureUpperLayer.Units
{
    /// <summary>
    /// This Collection should represent a collect of rows in a table
    /// </summary>
    public class MyDataRowCollection : ICollection<MyDataRow>
    {
        #region fields
        /// <summary>
        /// Parent table; it supplies record text through ReadRecord and is passed into every row
        /// the indexer builds.
        /// </summary>
        MyTable table;


        /// <summary>
        /// When true, the indexer builds rows from strvalues; when false, it reads each record's
        /// text from the table at first access.
        /// </summary>
        bool strmode=false;       

       
        MyDataTableType type;
        #region int,str values
        /// <summary>
        /// Record numbers, matched to dataRows by position: slot i is built from intvalues[i].
        /// </summary>
        List<int> intvalues = new List<int>();
        internal List<int> Intvalues
        {
            get { return intvalues; }
        }
        /// <summary>
        /// Pre-read record text, matched to dataRows by position while strmode is set.
        /// </summary>
        List<string> strvalues = new List<string>();

        #endregion

        /// <summary>
        /// One entry per row; null means the row has not been built yet.
        /// </summary>
        List<MyDataRow> dataRows = new List<MyDataRow>();
        #endregion
        /// <summary>
        /// create a new instace of datarows
        /// </summary>
        /// <param name="table">is the parent for this collection</param>
        /// <param name="values">is the rows values</param>
        internal MyDataRowCollection(MyTable table, string[] values)
        {
            this.table = table;

            strvalues.AddRange(values);
            strmode = true;

            // Every slot starts null, so the indexer creates each row from strvalues on first
            // access. Record text carries no record number, so each slot's is -1.
            for (int c = 0; c < values.Length; c++)
            {
                dataRows.Add(null);
                intvalues.Add(-1);
            }
        }
        /// <summary>
        /// Create a new instance of datarows
        /// </summary>
        /// <param name="table">is the parent for this collection</param>
        /// <param name="values">is the rows values</param>
        /// <param name="type">is the type of the parent tables to determine the reading type of each record</param>
        internal MyDataRowCollection(MyTable table, List<int> values, MyDataTableType type)
        {
            this.table = table;
            intvalues.AddRange(values);
            this.type = type;

            // Solid tables read each record's text now, in order, so later indexer calls need no
            // table read; other types only reserve null slots. Example: values {4, 9} on a Solid
            // table give strvalues {ReadRecord(4), ReadRecord(9)} and two null slots.
            if (type == MyDataTableType.Solid)
            {
                for (int c = 0; c < values.Count; c++)
                {
                    strvalues.Add(table.ReadRecord(intvalues[c]));
                    dataRows.Add(null);
                }
                strmode = true;
            }
            else
            {
                for (int c = 0; c < values.Count; c++)
                {
                    dataRows.Add(null);
                }
            }
        }
        /// <summary>
        /// Create a new instance of datarows
        /// </summary>
        /// <param name="table">is the parent for this collection</param>
        /// <param name="rows">is the rows that will be created in this collection</param>
        internal MyDataRowCollection(MyTable table, List<MyDataRow> rows)
        {
            this.table = table;
            // The caller's list becomes the backing store itself, so later changes made through
            // either reference are seen by both.
            dataRows = rows;
            // There are no stored values to build a null slot from in this form, so any null entry
            // is refused.
            if (rows.Contains(null)) throw new Exception("this collection contains null values");
            foreach (MyDataRow r in rows) intvalues.Add(r.recordIndex);
        }     


       
        /// <summary>
        /// Adds new rows to this collection
        /// </summary>
        internal void AddRows(ICollection<MyDataRow> newrows)
        {
            // Appends to dataRows and their record numbers to intvalues; strvalues does not grow,
            // so appended entries must be built rows (AddRange builds them through CopyTo).
            int start = dataRows.Count;
            dataRows.AddRange(newrows);
            for (int i = start; i < dataRows.Count; i++) intvalues.Add(dataRows[i].recordIndex);
        }
        #region index
        /// <summary>
        /// Gets the row at the specified index, and if this row's value is null so a new row will create and assigned to that index
        /// </summary>
        /// <param name="i">is the index of the row desired.</param>
        /// <returns>If there is no such row so an exception will be thrown against that index</returns>
        public MyDataRow this[int i]
        {
            get
            {
                
                // An index past the end throws here, e.g. with 3 rows, i = 3 fails because 3 > 2;
                // a negative index is not tested and falls through to the list's own range check.
                if (dataRows.Count == 0) throw new IndexOutOfRangeException("Collection Is Empty");
                if (i > dataRows.Count - 1) throw new IndexOutOfRangeException(i + " Is Greater than the Rows count in the collection");
                // A built row is cached in its slot, so each row is created at most once and later
                // calls return the same object.
                if (dataRows[i] != null) return dataRows[i];
                else
                {
                    if (strmode)
                    {
                        return dataRows[i] = new MyDataRow(table, this, strvalues[i], intvalues[i]);
                    }
                    else
                    {
                        return dataRows[i] = new MyDataRow(table, this, table.ReadRecord(intvalues[i]), intvalues[i]);
                    }
                }
            }

        }
        #endregion

        
        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            // Enumerates the raw slots, so rows the indexer has not built yet come back as null.
            return dataRows.GetEnumerator();
        }

        #endregion

        #region Sort 


        /// <summary>
        /// Column index and direction recorded by Sort before the list is ordered.
        /// </summary>
        int sortindex = 0;
        internal int Sortindex
        {
            get { return sortindex; }
            set { sortindex = value; }
        }
        SortType sT;
        internal SortType ST
        {
            get { return sT; }
            set { sT = value; }
        }

        /// <summary>
        /// Sorts the collection rows
        /// </summary>
        internal void Sort(int index, SortType sT)
        {
            this.Sortindex = index;
            this.ST = sT;
            MyDataRow row = null;
            // Walks the indexer over every slot so all rows are built before sorting, and points
            // each row at this collection: rows taken from another (Filter, FilterRange, MergeWith)
            // would otherwise compare by that collection's Sortindex and ST.
            for (int i = 0; i < dataRows.Count; i++)
            {
                row = this[i];
                row.parentCollection = this;
            }
            
            // Orders with MyDataRow's default comparison; Sortindex and ST are already set on this
            // collection when it runs.
            dataRows.Sort();
                        
        }
        #endregion
        #region ICollection<MyDataRow> Members

        public void Add(MyDataRow item)
        {
            dataRows.Add(item);
            intvalues.Add(item.recordIndex);
        }

        public void Clear()
        {
            dataRows.Clear();
            intvalues.Clear();
            strvalues.Clear();
        }

        public bool Contains(MyDataRow item)
        {
            return dataRows.Contains(item);
        }

        public void CopyTo(MyDataRow[] array, int arrayIndex)
        {
            // Copies every slot into array from arrayIndex on, building each one through the
            // indexer.
            for (int i = 0; i < dataRows.Count; i++)
            {
                array.SetValue(this[i], arrayIndex + i);
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(MyDataRow item)
        {
            // The record lists shift with the slots, so a later unbuilt slot keeps its own record.
            int i = dataRows.IndexOf(item);
            if (i < 0) return false;
            dataRows.RemoveAt(i);
            intvalues.RemoveAt(i);
            if (i < strvalues.Count) strvalues.RemoveAt(i);
            return true;
        }

        /// <summary>
        /// Counts slots, whether built or not.
        /// </summary>
        public int Count
        {
            get { return dataRows.Count; }
        }

        #endregion

        #region IEnumerable<MyDataRow> Members

        IEnumerator<MyDataRow> IEnumerable<MyDataRow>.GetEnumerator()
        {
            return dataRows.GetEnumerator();
        }

        #endregion
    }
}
