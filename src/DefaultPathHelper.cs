/*
 * Remembers one folder path per transfer kind, each in its own .ini text file in the application's
 * base directory. The constructor picks the file from the TransferTypeExEnum value. GetDefaultPath
 * then reads that file's whole text through FileHelper, and SetDefaultPath overwrites it.
 */
using System;
using System.IO;

namespace Beldevo.Year_2020_Rep.Common
{
    public class DefaultPathHelper
    {
        string strFilePath = string.Empty;

        /// <summary>
        /// Hidden so that every instance is built with a transfer kind, which is what sets the file
        /// path.
        /// </summary>
        private DefaultPathHelper()
        { 
        }

        public DefaultPathHelper(TransferTypeExEnum typeEnum)
        {
            switch (typeEnum) 
            {
                case TransferTypeExEnum.数据上报:
                    strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"defaultpath_shangbao.ini");
                    break;
                case TransferTypeExEnum.数据接收:
                    strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"defaultpath_jieshou.ini");
                    break;
                case TransferTypeExEnum.数据下发:
                    strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"defaultpath_xiafa.ini");
                    break;
                case TransferTypeExEnum.数据导入:
                    strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"defaultpath_daoru.ini");
                    break;
                case TransferTypeExEnum.数据导出:
                    strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"defaultpath_daochu.ini");
                    break;
                case TransferTypeExEnum.DBF数据导出:
                    strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"defaultpath_dcdbf.ini");
                    break;
                // Any other value leaves strFilePath empty, so the file lookup finds nothing and
                // reads return an empty string.
                default:
                    break;
            }
        }

        public virtual string GetDefaultPath()
        {
            var content = FileHelper.GetTxtFileContent(strFilePath);
            // The text comes back exactly as stored, with no trimming, so a trailing newline
            // written by hand would become part of the path.
            if (content.Length > 0)
            {
                return content;
            }
            else
            {
                return string.Empty;
            }
        }

        public virtual bool SetDefaultPath(string folderBrowserPath)
        {
            // The result is true whenever the write finishes; I/O failures surface as exceptions
            // rather than false.
            return FileHelper.SetTxtFileContent(strFilePath, folderBrowserPath);
        }
    }
}
