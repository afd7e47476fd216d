/*
 * Checks that Filter picks the setting whose Key1 matches the affiliation code and whose Key2
 * tells whether the two areas match.
 */
using System.Collections.Generic;
using Beldevo.Year_2020_Rep.Model;
using Xunit;

namespace Beldevo.Year_2020_Rep.Common.Tests
{
    public class GJCFContainFilterTests
    {
        private static readonly List<GenericKV<string, int, string>> Settings = new List<GenericKV<string, int, string>>
        {
            new GenericKV<string, int, string> { Key1 = "10", Key2 = 1, Key3 = "same area" },
            new GenericKV<string, int, string> { Key1 = "10", Key2 = 0, Key3 = "other area" },
        };

        [Fact]
        public void ChoosesByAffiliationCodeAndAreaMatch()
        {
            var area = "ab0101";
            // ab0101 against AB0101 counts as the same area, so the comparison ignores case. Code
            // 20 matches no Key1 and gives an empty string.
            Assert.Equal("same area", GJCFContainFilter.Filter(Settings, "AB0101", 10, ref area));
            var otherArea = "ab0102";
            Assert.Equal("other area", GJCFContainFilter.Filter(Settings, "AB0101", 10, ref otherArea));
            Assert.Equal("", GJCFContainFilter.Filter(Settings, "AB0101", 20, ref area));
        }
    }
}
