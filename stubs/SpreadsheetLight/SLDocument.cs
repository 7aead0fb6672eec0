// Stand-in for the SpreadsheetLight package (not served here): only the members that the terminal
// emulator calls, reading one sheet of a workbook through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SpreadsheetLight
{
    public class SLWorksheetStatistics
    {
        public int EndRowIndex { get; internal set; }
        public int EndColumnIndex { get; internal set; }
    }

    public class SLDocument : IDisposable
    {
        private readonly SpreadsheetDocument _document;
        private readonly Dictionary<(int Row, int Column), string> _cells = new Dictionary<(int, int), string>();

        public SLDocument(string fileName, string sheetName)
        {
            _document = SpreadsheetDocument.Open(fileName, false);
            WorkbookPart workbook = _document.WorkbookPart;
            Sheet sheet = workbook.Workbook.Sheets.Elements<Sheet>().First(s => s.Name == sheetName);
            WorksheetPart worksheet = (WorksheetPart)workbook.GetPartById(sheet.Id);
            SharedStringItem[] sharedStrings = workbook.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().ToArray();

            foreach (Cell cell in worksheet.Worksheet.Descendants<Cell>())
            {
                (int row, int column) = Position(cell.CellReference.Value);
                string value = cell.CellValue?.Text ?? "";
                if (cell.DataType?.Value == CellValues.SharedString)
                {
                    value = sharedStrings[int.Parse(value)].InnerText;
                }
                else if (cell.DataType?.Value == CellValues.InlineString)
                {
                    value = cell.InlineString.InnerText;
                }
                else if (cell.DataType?.Value == CellValues.Boolean)
                {
                    value = value == "1" ? "TRUE" : "FALSE";
                }
                _cells[(row, column)] = value;
            }
        }

        // "BC12" is row 12, column 55.
        private static (int Row, int Column) Position(string reference)
        {
            int column = 0;
            int i = 0;
            for (; char.IsLetter(reference[i]); i++)
            {
                column = column * 26 + (char.ToUpper(reference[i]) - 'A' + 1);
            }
            return (int.Parse(reference.Substring(i)), column);
        }

        public SLWorksheetStatistics GetWorksheetStatistics()
        {
            return new SLWorksheetStatistics
            {
                EndRowIndex = _cells.Keys.Select(k => k.Row).DefaultIfEmpty().Max(),
                EndColumnIndex = _cells.Keys.Select(k => k.Column).DefaultIfEmpty().Max()
            };
        }

        public string GetCellValueAsString(int row, int column)
        {
            return _cells.TryGetValue((row, column), out string value) ? value : "";
        }

        public void Dispose()
        {
            _document.Dispose();
        }
    }
}
