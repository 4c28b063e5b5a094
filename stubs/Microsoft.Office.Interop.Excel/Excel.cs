// Stand-in for Excel and its interop types. Excel is not on this machine and there is no COM,
// so Workbooks.Open reads the whole file with the ExcelDataReader package (.xls, .xlsx and, as
// Excel opens those too, .csv and .txt). Only the members the dialog calls are here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlWindows = 2
    }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public bool Visible { get; set; }

        public string Version
        {
            get { return "16.0"; }
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Reads every sheet of the file. The other arguments only steer how Excel shows the file.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru)
        {
            Sheets sheets = new Sheets();
            string extension = Path.GetExtension(Filename).ToLowerInvariant();
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = extension == ".csv" || extension == ".txt"
                ? ExcelReaderFactory.CreateCsvReader(stream)
                : ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<string[]> rows = new List<string[]>();
                    while (reader.Read())
                    {
                        string[] row = new string[reader.FieldCount];
                        for (int column = 0; column < row.Length; column++)
                        {
                            row[column] = Convert.ToString(reader.GetValue(column), CultureInfo.InvariantCulture);
                        }
                        rows.Add(row);
                    }
                    sheets.Add(new Worksheet(reader.Name, rows));
                } while (reader.NextResult());
            }
            return new Workbook(sheets);
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets;

        internal Workbook(Sheets sheets)
        {
            this.sheets = sheets;
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public Sheets Worksheets
        {
            get { return sheets; }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> worksheets = new List<Worksheet>();

        internal void Add(Worksheet worksheet)
        {
            worksheets.Add(worksheet);
        }

        public int Count
        {
            get { return worksheets.Count; }
        }

        /// <summary>
        /// Sheets are counted from 1.
        /// </summary>
        public Worksheet this[int index]
        {
            get { return worksheets[index - 1]; }
        }
    }

    public class Worksheet
    {
        private readonly string name;
        private readonly Range cells;

        internal Worksheet(string name, List<string[]> rows)
        {
            this.name = name;
            cells = new Range(rows, 0, 0);
        }

        public string Name
        {
            get { return name; }
        }

        public Range Cells
        {
            get { return cells; }
        }
    }

    public class Range
    {
        private readonly List<string[]> rows;
        private readonly int row;
        private readonly int column;

        internal Range(List<string[]> rows, int row, int column)
        {
            this.rows = rows;
            this.row = row;
            this.column = column;
        }

        /// <summary>
        /// The cell at the row and column, both counted from 1.
        /// </summary>
        public Range this[int rowIndex, int columnIndex]
        {
            get { return new Range(rows, rowIndex, columnIndex); }
        }

        /// <summary>
        /// The cell's text, "" when the cell is empty or outside the data.
        /// </summary>
        public string Text
        {
            get
            {
                if (row < 1 || row > rows.Count || column < 1 || column > rows[row - 1].Length)
                {
                    return "";
                }
                return rows[row - 1][column - 1];
            }
        }
    }
}
