/*
 * Names the six transfer kinds; DefaultPathHelper maps each one to its own ini file.
 */
namespace Beldevo.Year_2020_Rep.Common
{
    public enum TransferTypeExEnum
    {
        数据导入,
        数据导出,
        数据上报,
        数据接收,
        数据下发,
        DBF数据导出
    }
}
