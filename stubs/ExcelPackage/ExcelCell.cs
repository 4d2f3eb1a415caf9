// Shim for the old ExcelPackage cell API (ExcelWorksheet.Cell(row, col) with Value, Style and StyleID)
// that OpenXMLExport.cs is written against; it hands each call on to EPPlus 4.5.3.3's ExcelRange.
namespace OfficeOpenXml {
    public class ExcelCell {
        private readonly ExcelRange _range;

        internal ExcelCell(ExcelRange range) {
            _range = range;
        }

        public string Value {
            get { return _range.Value == null ? null : _range.Value.ToString(); }
            set { _range.Value = value; }
        }

        /// <summary>Named style of the cell.</summary>
        public string Style {
            get { return _range.StyleName; }
            set { _range.StyleName = value; }
        }

        public int StyleID {
            get { return _range.StyleID; }
            set { _range.StyleID = value; }
        }
    }

    public static class ExcelWorksheetCellExtensions {
        public static ExcelCell Cell(this ExcelWorksheet worksheet, int row, int col) {
            return new ExcelCell(worksheet.Cells[row, col]);
        }
    }
}
