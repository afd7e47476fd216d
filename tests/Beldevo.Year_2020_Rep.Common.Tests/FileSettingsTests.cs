/*
 * Checks two persisted settings: a text file read and written through FileHelper, and the default
 * folder that DefaultPathHelper keeps for each transfer type.
 */
using System;
using System.IO;
using Xunit;

namespace Beldevo.Year_2020_Rep.Common.Tests
{
    public class FileSettingsTests
    {
        [Fact]
        public void TxtFileContentRoundTripsAndMissingFileGivesEmpty()
        {
            // A GUID name makes sure the file does not exist yet, so the first read shows that a
            // missing file gives an empty string.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            Assert.Equal("", FileHelper.GetTxtFileContent(path));
            Assert.True(FileHelper.SetTxtFileContent(path, "D:\\导出"));
            Assert.Equal("D:\\导出", FileHelper.GetTxtFileContent(path));
            File.Delete(path);
        }

        [Fact]
        public void DefaultPathIsKeptForEachTransferType()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // New helper instances read back what other instances wrote, so the path outlives the
            // instance, and the two transfer types do not overwrite each other.
            new DefaultPathHelper(TransferTypeExEnum.数据上报).SetDefaultPath(folder);
            new DefaultPathHelper(TransferTypeExEnum.数据接收).SetDefaultPath("elsewhere");
            Assert.Equal(folder, new DefaultPathHelper(TransferTypeExEnum.数据上报).GetDefaultPath());
            Assert.Equal("elsewhere", new DefaultPathHelper(TransferTypeExEnum.数据接收).GetDefaultPath());
        }
    }
}
