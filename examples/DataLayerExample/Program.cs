/*
 * The data layer's example: opens the Data folder shipped beside it (schema.xml and the exports
 * Books and Chapters, built into .DT files on the first run) and prints the rows of a value search,
 * a word search, a statement search, an AND query, a Select and a child-records lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DatastructureUpperLayer;
using DatastructureUpperLayer.Units;

namespace DataLayerExample
{
    class Program
    {
        static void Main(string[] args)
        {
            // MyTable builds a missing .DT from the export of the same name in the current folder.
            Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
            TablesManager tm = new TablesManager("schema.xml", ".");
            MyTable books = tm.GetTable("Books");

            Print("Year = 1990", books.SearchIn("Year", BitConverter.GetBytes(1990), false, MyDataTableType.Virtual));
            Print("Title word starting with 'المو'", books.SearchIn("Title", books.EncrypteData("المو"), SearchLikeOption.StartWith, false, MyDataTableType.Virtual));
            Print("Title holding 'الفرائض الكبير'", books.SearchIn("Title", books.EncrypteData("الفرائض الكبير"), StringSearchOption.ContainsExact, SearchLikeOption.Exact, false, MyDataTableType.Virtual));
            List<IQuery> and = new List<IQuery>();
            and.Add(new NumberQuery(books, "Year", BitConverter.GetBytes(1990)));
            and.Add(new NormalWordQuery(books, "Title", books.EncrypteData("كتاب"), SearchLikeOption.Exact, false, null));
            Print("Year = 1990 AND Title word 'كتاب'", books.SearchAnd(and, MyDataTableType.Virtual));
            Print("Select Author = 'Sara Omar' Or Year = '2010'", books.Select("Author = 'Sara Omar' Or Year = '2010'", MyDataTableType.Virtual));
            Print("Chapters of book 1", books.GetChildsRecordsFromaChildTable("Chapters", 1, MyDataTableType.Solid));
        }

        static void Print(string title, MyDatatable result)
        {
            Console.WriteLine(title + ": " + result.Count + " row(s)");
            DataTable dt = result.ToDataTable();
            foreach (DataRow row in dt.Rows)
            {
                List<string> fields = new List<string>();
                foreach (DataColumn c in dt.Columns)
                    fields.Add(c.ColumnName + "=" + row[c]);
                Console.WriteLine("  " + string.Join(", ", fields.ToArray()));
            }
        }
    }
}
