/*
 * Checks OutToExcel's tab-separated output: a header of column names, one line per row, null for
 * an empty table, and a new file once 30,000 rows are passed.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace Beldevo.Year_2020_Rep.Common.Tests
{
    public class OutToExcelTests
    {
        /// <summary>
        /// Each call gets a fresh folder, so files from another export can't be counted.
        /// </summary>
        private static string NewFolder() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        private static DataTable CodeTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("code", typeof(string));
            dt.Columns.Add("count", typeof(int));
            return dt;
        }

        [Fact]
        public void WritesHeaderAndRowsIntoTheFolder()
        {
            var dt = CodeTable();
            dt.Rows.Add("0101", 5);
            dt.Rows.Add("学校", DBNull.Value);
            var folder = NewFolder();

            var files = FileHelper.OutToExcel(folder, dt);

            var file = Assert.Single(files);
            Assert.Equal(folder, Path.GetDirectoryName(file));
            // The leading-zero code is written as '0101, the number stays bare, and a DBNull cell
            // becomes an empty field.
            Assert.Equal(new[] { "code\tcount", "'0101\t5", "学校\t" }, File.ReadAllLines(file));
            // A table with no rows gives null rather than an empty list.
            Assert.Null(FileHelper.OutToExcel(folder, CodeTable()));
        }

        [Fact]
        public void SplitsAfterThirtyThousandRows()
        {
            var dt = CodeTable();
            for (int i = 0; i < 30000; i++) dt.Rows.Add("a", i);
            // Exactly 30,000 rows fit one file; the 30,001st row starts a second file, which
            // repeats the header.
            Assert.Single(FileHelper.OutToExcel(NewFolder(), dt));

            dt.Rows.Add("last", 30000);
            var files = FileHelper.OutToExcel(NewFolder(), dt);
            Assert.Equal(2, files.Count);
            Assert.Equal(new[] { "code\tcount", "last\t30000" }, File.ReadAllLines(files[1]));
        }
    }
}
