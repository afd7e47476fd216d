using System;
using System.Data;
using System.Globalization;

namespace Beldevo.Year_2020_Rep.Unity
{
    public static class DataRowExtension
    {
        /// <summary>
        /// The cell converted to T, so a number read from a sheet can be had as text; an empty
        /// cell gives default(T).
        /// </summary>
        public static T Get<T>(this DataRow row, string columnName)
        {
            if (row.IsNull(columnName))
            {
                return default(T);
            }
            return (T)Convert.ChangeType(row[columnName], typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
