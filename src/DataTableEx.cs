/*
 * Holds one or two DataTable instances together with text labels for themes and a table index.
 * DataTableEx adds an indicator, an Int16 ordering number and an LSJBMC string; ZBDataTableEx adds
 * a double MoneyChange and a TianBaoDanWei string.
 */
using System;
using System.Data;

namespace Beldevo.Year_2020_Rep.Common
{
    public class DataTableEx
    {
        public string Theme1 { get; set; }
        public string Theme2 { get; set; }
        public string TableIndex { get; set; }
        public string Indicator { get; set; }
        public Int16 IndicatorXuHao { get; set; }
        public string LSJBMC { get; set; }
        public DataTable DataTable { get; set; }
        public DataTable SecondDataTable { get; set; }
    }

    public class ZBDataTableEx
    {
        public string Theme1 { get; set; }
        public string Theme2 { get; set; }
        public string TableIndex { get; set; }

        public double MoneyChange { get; set; }

        public string TianBaoDanWei { get; set; }
        public DataTable DataTable { get; set; }
        public DataTable SecondDataTable { get; set; }
    }
}
