/*
 * Looks up a configured string by an Int16 code and by whether two district codes match.
 */
using System;
using System.Collections.Generic;
using Beldevo.Year_2020_Rep.Unity;
using Beldevo.Year_2020_Rep.Model;

namespace Beldevo.Year_2020_Rep.Common
{
    public class GJCFContainFilter
    {
        public static string Filter(List<GenericKV<string, int, string>> configSettings, string schoolXianDQDM, Int16 schoollsgxdm, ref string chaifenDqdm)
        {
            var conts = string.Empty;
            // same is 1 when schoolXianDQDM equals chaifenDqdm ignoring case, and 0 otherwise. The
            // first setting whose Key1 equals the code's text and whose Key2 equals same supplies
            // Key3; with no match the result is an empty string.
            var same = (string.Compare(schoolXianDQDM, chaifenDqdm, true) == 0) ? 1 : 0;
            var kv = configSettings.Find(itor => (string.Compare(itor.Key1, schoollsgxdm.ToString(), true) == 0 && itor.Key2 == same));
            if (kv != null)
            {
                conts = kv.Key3;
            }
            return conts;
        }
    }
}
