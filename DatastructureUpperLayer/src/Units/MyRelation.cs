/*
 * Links a column of table0 to a column of table1 and creates that link on disk when it is first
 * needed. The constructor derives the name from both table names, the letter f and table1's stored
 * column position. Name returns that name at once when a matching .rel file exists under
 * TBM.DataPath. Otherwise it builds any missing field index on both columns and calls
 * table1.BuildRelation before returning.
 */
using System.IO;

namespace DatastructureUpperLayer.Units
{
    /// <summary>
    /// represenat a reference table, reference table is a table that describe a column refrence in another table
    /// </summary>
    /// <remarks>
    /// column index is saved as: {table0.Name,table1.Name,**f**,refferencedColumnIndex}
    /// </remarks>
    class MyRelation
    {
        string name;

        /// <summary>
        /// Reading Name is what creates the relation, so the getter can run BuildField and
        /// BuildRelation, which may be slow.
        /// </summary>
        public string Name
        {
            get
            {
                if (File.Exists(Path.Combine(TBM.DataPath, name + ".rel")))
                {
                    return name;
                }
                else
                {
                    int i = table0.Get__Columns_Index(table0Culomn);
                    
                        if (!table0.IsFieldBuilt(i))
                        {
                            table0.BuildField(i, table0.Columns[i],false);
                        }
                    
                    i = table1.Get__Columns_Index(table1_Culomn);
                    
                        if (!table1.IsFieldBuilt(i))
                        {
                            table1.BuildField(i, table1.Columns[i],false);
                        }
                    // Both field indexes are built before BuildRelation is called, so the relation
                    // is made over indexed columns.
                    table1.BuildRelation(table0, table1_Culomn);
                    return name;
                }
            }
        }
        TablesManager TBM;
        MyTable table0;

        public MyTable Table0
        {
            get { return table0; }
        }
        string table0Culomn;

        public string Table0Culomn
        {
            get { return table0Culomn; }
        }
        MyTable table1;

        public MyTable Table1
        {
            get { return table1; }
        }
        string table1_Culomn;

        public string Table1_Culomn
        {
            get { return table1_Culomn; }
        }

        internal MyRelation(TablesManager TBM, MyTable table0, string table0Culomn, MyTable table1, string table1_Culomn)
        {
            // When extraIdField is set the position is shifted by one for the leading id field.
            // Tables "A" and "B" with column 2 in B give i = 3 and the name "ABf3".
            int i=table1.Get__Columns_Index(table1_Culomn);
            if (table1.extraIdField) i++;
            this.name = table0.Name + table1.Name + "f" + i;
            this.TBM = TBM;
            this.table0 = table0;
            this.table0Culomn = table0Culomn;
            this.table1 = table1;
            this.table1_Culomn = table1_Culomn;
        }

    }
}
