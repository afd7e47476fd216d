/*
 * Runs the library's helpers once each as a demonstration. It validates two school names, exports
 * a two-row table to a temp folder and prints the first file, stores and reads back a default
 * export folder, looks up two indicator sort keys, picks a configured content by affiliation code
 * and area, and logs a caught exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.Common.Validation;
using Beldevo.Year_2020_Rep.Model;
using log4net.Config;

// Gives log4net a console appender, so the WriteException call at the end has somewhere to write.
BasicConfigurator.Configure();

foreach (var name in new[] { "  ", "第一中学" })
{
    var validation = new SchoolNameValidation();
    Console.WriteLine($"Validate \"{name}\": {validation.Validate(name)} {validation.Message}");
}

var dt = new DataTable();
dt.Columns.Add("xxdm", typeof(string));
dt.Columns.Add("xxmc", typeof(string));
dt.Rows.Add("0101", "第一中学");
dt.Rows.Add("2102", "实验小学");
// OutToExcel returns the paths it wrote, and files[0] is read back to show the tab-separated
// header and rows.
var files = FileHelper.OutToExcel(Path.Combine(Path.GetTempPath(), "Year_2020_Rep_Example"), dt);
Console.WriteLine("Exported: " + string.Join(", ", files));
Console.Write(File.ReadAllText(files[0]));

var pathHelper = new DefaultPathHelper(TransferTypeExEnum.数据导出);
pathHelper.SetDefaultPath(Path.GetTempPath());
Console.WriteLine("Default export folder: " + pathHelper.GetDefaultPath());

Console.WriteLine("Sort key of 总计: " + FxbjyHelper.GetSortValue("f3_2", "各级各类学校校数", "总计"));
Console.WriteLine("Sort key of 普通本科: " + FxbjyHelper.GetSortValue("f3_2", "各级各类学校校数", "普通本科"));

var settings = new List<GenericKV<string, int, string>>
{
    new GenericKV<string, int, string> { Key1 = "10", Key2 = 1, Key3 = "本地区学校" },
    new GenericKV<string, int, string> { Key1 = "10", Key2 = 0, Key3 = "外地区学校" },
};
var area = "110101";
// Key1 "10" matches code 10, and the area 110101 differs from the school's 110102. Going by the
// tests, the Key2 = 0 entry, 外地区学校, is the one chosen.
Console.WriteLine("Content: " + GJCFContainFilter.Filter(settings, "110102", 10, ref area));

try
{
    throw new InvalidOperationException("example failure");
}
catch (Exception ex)
{
    LogHelper.GetLogHelper().WriteException(ex);
}
