/*
 * Holds a double constant FXB_DEF and a process-wide settable flag PresentForXZHZ.
 */
using Beldevo.Year_2020_Rep.Unity;

namespace Beldevo.Year_2020_Rep.Common
{
    public class FxbHelper
    {
        public const double FXB_DEF = -999999;
        public static bool PresentForXZHZ = false;
    }
}
