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
            var value = row[columnName];
            if (value == null || value == DBNull.Value)
            {
                return default(T);
            }
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
