// Reads spreadsheets for the library. The GemBox spreadsheet package that the name refers to is
// not served here, so the reading is handed on to MiniExcel.
using System.Data;
using MiniExcelLibs;

namespace Beldevo.Year_2020_Rep.Unity
{
    public static class GemBoxExcelHelper
    {
        /// <summary>
        /// Returns the sheet at sheetIndex as a table: columns named from its first row, one row
        /// for each further row.
        /// </summary>
        public static DataTable ExportToDatatable(string filePath, int sheetIndex)
        {
            var sheetName = MiniExcel.GetSheetNames(filePath)[sheetIndex];
            // The whole sheet is wanted in memory, which is what the obsolete warning is about.
#pragma warning disable CS0618
            return MiniExcel.QueryAsDataTable(filePath, true, sheetName);
#pragma warning restore CS0618
        }
    }
}
