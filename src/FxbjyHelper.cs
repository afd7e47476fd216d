/*
 * Builds a fixed-width sort key from a table name and an indicator's level order. The indicator
 * list is loaded once from an Excel workbook under the application directory and cached for later
 * calls. The key is eight characters for the table, followed by the level-order digits, padded to
 * fourteen characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Beldevo.Year_2020_Rep.Model;
using Beldevo.Year_2020_Rep.Unity;

namespace Beldevo.Year_2020_Rep.Common
{
    public static class FxbjyHelper
    {
        /// <summary>
        /// Filled on the first GetSortValue call and reused afterward, so later edits to the
        /// workbook are not seen while the process runs.
        /// </summary>
        private static List<GenericKV<string, string, string, string, string, string, string, string, string>> _allZhiBiaoList;

        public static string GetSortValue(string fxbTableNameEx, string fxbName, string fxbzb)
        {
            var strSort = string.Empty;

            #region 构造表格信息
            if (_allZhiBiaoList == null)
            {
                _allZhiBiaoList = new List<GenericKV<string, string, string, string, string, string, string, string, string>>();
                var filexlsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"FileData/2020/fxbjy/fxbzbinfo_zhibiao.xlsx");
                var dataTable = GemBoxExcelHelper.ExportToDatatable(filexlsPath, 0);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    var dtr = dataTable.Rows[i];

                    var zbkv = new GenericKV<string, string, string, string, string, string, string, string, string>();
                    zbkv.Key1 = dtr.Get<string>("tablename");
                    zbkv.Key2 = dtr.Get<string>("fxbname");
                    zbkv.Key3 = dtr.Get<string>("zhibiao");
                    zbkv.Key4 = dtr.Get<string>("level_order");
                    zbkv.Key5 = dtr.Get<string>("xuhao");
                    if (!string.IsNullOrEmpty(zbkv.Key4))
                    {
                        var indexInfos = zbkv.Key4.Split(new char[] { '.' });
                        if (indexInfos != null)
                        {
                            // Key6 is the number of dot-separated parts; for example, "2.1.3"
                            // gives "3". Key8 and Key9 are never set here.
                            zbkv.Key6 = indexInfos.Length + "";
                        }
                    }
                    zbkv.Key7 = dtr.Get<string>("isjy");
                    _allZhiBiaoList.Add(zbkv);
                }
            }
            #endregion

            #region 表格排序
            if (fxbTableNameEx.ToLower().Equals("f10"))
            {
                // "f10" is special-cased to "10000000".
                strSort = "10".PadRight(8, '0');
            }
            else
            {
                // Example: "F3_2" becomes "03_2" and splits into "03" and "2", which pad to "03" +
                // "02" = "0302". Right-padding then gives "03020000". A name with no underscore,
                // such as "f3", gives "03000000".
                var tableNameOne = fxbTableNameEx.ToLower().Replace("f", "0").Replace("x", "0");
                if (tableNameOne.Contains("_"))
                {
                    var tableNames = tableNameOne.Split(new char[] { '_' });
                    foreach (var tableOne in tableNames)
                    {
                        strSort = strSort + tableOne.PadLeft(2, '0');
                    }
                }
                else
                {
                    strSort = tableNameOne;
                }
                strSort = strSort.PadRight(8, '0');
            }
            #endregion

            #region 指标排序
            // Only the table's display name and the indicator are compared; the tablename column
            // (Key1) plays no part in the match.
            var zb = _allZhiBiaoList.FirstOrDefault(p => p.Key2.Equals(fxbName) && p.Key3.Equals(fxbzb));
            if (zb != null)
            {
                // Level order "2.1" becomes "21", and a single digit "3" becomes "03". With the
                // table part "03020000", the result is "0302000021" padded to "03020000210000".
                // Without a match, only the padded table part remains.
                var strZBOrder = zb.Key4.Replace(".", "");
                if (strZBOrder.Length == 1) strZBOrder = strZBOrder.PadLeft(2, '0');
                strSort += strZBOrder;
            }
            #endregion

            return strSort.PadRight(14, '0');
        }
    }
}
