/*
 * Loads three sheets of TerminalDb.xlsx in the working directory into string-typed DataTables
 * once, when Database is first used, through its static constructor. Import turns each sheet into
 * a table by taking row 1 as column names and every later row as a record.
 */
using System;
using System.Data;
using System.IO;
using SpreadsheetLight;

namespace TerminalEmulator
{
    public static class Database
    {
        public static DataTable SystemData { get; private set; }
        public static DataTable CustomerData { get; private set; }
        public static DataTable ProductsData { get; private set; }

        /// <summary>
        /// Any exception thrown by Import here reaches callers as a TypeInitializationException on
        /// their first use of the class.
        /// </summary>
        static Database()
        {
            SystemData = Import(Path.Combine(Environment.CurrentDirectory, "TerminalDb.xlsx"), "System");
            CustomerData = Import(Path.Combine(Environment.CurrentDirectory, "TerminalDb.xlsx"), "Customers");
            ProductsData = Import(Path.Combine(Environment.CurrentDirectory, "TerminalDb.xlsx"), "Products");
        }

        private static DataTable Import(string fileName, string sheetName)
        {
            DataTable tbl = new DataTable();
            using (SLDocument sl = new SLDocument(fileName, sheetName))
            {
                SLWorksheetStatistics stats = sl.GetWorksheetStatistics();

                for (int j = 1; j <= stats.EndColumnIndex; j++)
                {
                    tbl.Columns.Add(new DataColumn() { ColumnName = sl.GetCellValueAsString(1, j), DataType = typeof(string) });
                }

                // Data starts at row 2, so a sheet ending at row 5, column 3 gives three columns
                // named from row 1 and four records.
                for (int i = 2; i < stats.EndRowIndex + 1; i++)
                {
                    DataRow row = tbl.NewRow();
                    for (int j = 0; j < stats.EndColumnIndex; j++)
                    {
                        // DataRow indexes are zero-based while cell columns are one-based, so cell
                        // column j+1 fills row[j].
                        row[j] = sl.GetCellValueAsString(i, j + 1);
                    }
                    tbl.Rows.Add(row);
                }
                return tbl;
            }
        }
    }
}
