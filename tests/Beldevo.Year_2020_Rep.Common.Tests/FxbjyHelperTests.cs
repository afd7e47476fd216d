/*
 * Pins the sort keys looked up for an indicator table: listed rows get their own key, and an
 * unlisted row falls back to a key taken from the table name alone.
 */
using Xunit;

namespace Beldevo.Year_2020_Rep.Common.Tests
{
    public class FxbjyHelperTests
    {
        private const string FxbName = "各级各类学校校数";

        [Fact]
        public void SortKeysComeFromTheShippedIndicatorSheet()
        {
            Assert.Equal("03020000210000", FxbjyHelper.GetSortValue("f3_2", FxbName, "普通本科"));
            Assert.Equal("03020000213000", FxbjyHelper.GetSortValue("f3_2", FxbName, "独立学院"));
            Assert.Equal("03020000010000", FxbjyHelper.GetSortValue("f3_2", FxbName, "总计"));
            // The expected fallbacks show f3_2 becoming 0302 and f10 becoming 10, padded with
            // zeros to 14 digits.
            Assert.Equal("03020000000000", FxbjyHelper.GetSortValue("f3_2", FxbName, "不在表中"));
            Assert.Equal("10000000000000", FxbjyHelper.GetSortValue("f10", FxbName, "不在表中"));
        }
    }
}
