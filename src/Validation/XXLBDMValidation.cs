/*
 * Every input returns true: null or empty values return early, and any other value already has at
 * least one character.
 */
using Beldevo.Year_2020_Rep.Common.Validation;

namespace Beldevo.Year_2020_Rep.Common.Validation
{
    public class XXLBDMValidation : ValidationBase
    {
        public override bool Validate(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            if (!string.IsNullOrEmpty(value) && value.Length < 1)
            {
                this.Message = "学校类别代码长度不小于1位";
                return false;
            }

            return true;
        }
    }
}
