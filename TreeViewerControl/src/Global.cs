/*
 * The viewer's shared data. IntializeData opens the Library folder beside the program (its
 * schema, Schema.xml, and the tabTree table) through 005's TablesManager, and TV.LoadData then
 * reads tabTree from tablemgrMainData. The same folder holds Stylesheet1.css, so TREEuc writes
 * its pages there.
 */
using System;
using System.IO;
using DatastructureUpperLayer;

namespace TreeViewerControl
{
    internal static class Global
    {
        internal static readonly string DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Library");

        internal static TablesManager tablemgrMainData;

        internal static void IntializeData()
        {
            tablemgrMainData = new TablesManager("Schema.xml", DataPath);
        }
    }
}
