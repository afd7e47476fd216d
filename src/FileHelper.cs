/*
 * Writes a DataTable as tab-separated text files split into chunks, and reads or overwrites whole
 * text files in the system default encoding. OutToExcel writes each chunk to a new GUID-named file
 * in a temporary folder and returns the paths in row order. GetTxtFileContent and
 * SetTxtFileContent back DefaultPathHelper's ini files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Beldevo.Year_2020_Rep.Unity;
using Beldevo.Year_2020_Rep.Model;

namespace Beldevo.Year_2020_Rep.Common
{
    public class FileHelper
    {
        #region 导出数据中调用方法

        /// <summary>
        /// 导出到exl
        /// </summary>
        /// <param name="temporaryFolder">临时文件目录</param>
        /// <param name="dt">要导出的数据表</param>
        public static List<string> OutToExcel(string temporaryFolder, DataTable dt)
        {
            List<string> lists = new List<string>();
            int maxFile = 30000; //每个文件最多3万行
            string txtfilePath = null;
            int rows = dt.Rows.Count;
            int columns = dt.Columns.Count;
            // A table with no rows, no columns, or more than 255 columns yields null rather than
            // an empty list.
            if (rows <= 0) return null;
            if (columns <= 0) return null;
            if (columns > 255) return null;

            int nVal = 0;
            int nMaxVal = 0;
            // The loop runs rows / maxFile + 1 times. For example, 65000 rows give the ranges
            // 0–30000, 30000–60000 and 60000–65000. With exactly 60000 rows, the third pass has
            // nVal == rows and breaks, so no header-only file is written.
            for (int i = 0; i <= rows / maxFile; i++)
            {
                nVal = i * maxFile;
                if(nVal == rows) break;
                nMaxVal = nVal + maxFile;
                if (nMaxVal > rows) nMaxVal = rows;

                //临时文件目录
                txtfilePath = Path.Combine(temporaryFolder, Guid.NewGuid().ToString());
                // The folder is created only when it does not exist yet; later chunks find it in
                // place.
                if (!Directory.Exists(temporaryFolder))
                {
                    Directory.CreateDirectory(temporaryFolder);
                }

                using (FileStream fs = File.Create(txtfilePath))
                {
                    // Code page 0 selects the platform's default encoding, so the bytes depend on
                    // the machine's regional settings.
                    using (StreamWriter wr = new StreamWriter(fs, Encoding.GetEncoding(0)))
                    {
                        try
                        {
                            // Every chunk file starts with its own header line of column names
                            // joined by tabs.
                            string oneCol = "";
                            for (int col = 0; col < columns; col++)
                            {
                                if (col > 0)
                                    oneCol += "\t";
                                oneCol += dt.Columns[col].ColumnName;
                            }
                            wr.WriteLine(oneCol);
                            for (int row = nVal; row < nMaxVal; row++)
                            {
                                string oneRow = "";
                                for (int col = 0; col < columns; col++)
                                {
                                    if (col > 0)
                                        oneRow += "\t";
                                    if (dt.Rows[row][col] == null) oneRow = oneRow == null ? "" : oneRow;
                                    else if (dt.Rows[row][col].GetType() == typeof(String) && dt.Rows[row][col].ToString().StartsWith("0"))//比如：000需要变成“'000”
                                    {
                                        // The apostrophe makes a spreadsheet that opens the text
                                        // keep the leading zeros instead of reading the value as a
                                        // number.
                                        oneRow = oneRow + "'" + dt.Rows[row][col].ToString();
                                    }
                                    else
                                    {
                                        // Other values are written with ToString, so a DBNull cell
                                        // becomes an empty field between tabs.
                                        oneRow = oneRow + dt.Rows[row][col].ToString();
                                    }
                                }
                                wr.WriteLine(oneRow);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.GetLogHelper().WriteException(ex);
                            // A failed chunk is logged and its entry in the returned list becomes
                            // an empty string; the partly written file stays on disk and later
                            // chunks are still attempted.
                            txtfilePath = string.Empty;
                        }
                        wr.Close();
                    }
                    fs.Close();
                }
                lists.Add(txtfilePath);
            }

            return lists;
        }
        #endregion

        /// <summary>
        ///  读取ini文件
        /// </summary>
        /// <param name="strTxtFileName">文件路径及名称</param>
        /// <returns></returns>
        public static string GetTxtFileContent(string strTxtFileName)
        {
            string strValue = string.Empty;
            // A missing file gives an empty string rather than an exception.
            if (!File.Exists(strTxtFileName))
            {
                return strValue;
            }
            using (StreamReader oRead = new StreamReader(strTxtFileName, System.Text.Encoding.Default))
            {
                strValue = oRead.ReadToEnd();
            }
            return strValue;
        }

        /// <summary>
        ///  写 ini文件
        /// </summary>
        /// <param name="strTxtFileName">文件路径和名称</param>
        /// <param name="strContent">内容</param>
        /// <returns></returns>
        public static bool SetTxtFileContent(string strTxtFileName, string strContent)
        {
            // Passing false overwrites any existing content and creates the file if it is missing.
            using (StreamWriter oWrite = new StreamWriter(strTxtFileName, false, System.Text.Encoding.Default))
            {
                oWrite.Write(strContent);
            }
            // The method reports true on every normal return; failures arrive as exceptions
            // instead.
            return true;
        }
    }
}
