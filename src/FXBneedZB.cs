/*
 * Groups a table name and an lsgxdm string with two string lists, Xuhao and Zname, which stay null
 * until assigned.
 */
using System.Collections.Generic;

namespace Beldevo.Year_2020_Rep.Common
{
    public class FXBneedZB
    {
        public string ZBTableName = string.Empty;
        public string lsgxdm = string.Empty;
        public List<string> Xuhao;
        public List<string> Zname;
    }
}
