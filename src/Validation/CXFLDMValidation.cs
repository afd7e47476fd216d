/*
 * Accepts a null or empty code and any code of two or more characters. A one-character code fails
 * and leaves its reason in Message.
 */
using Beldevo.Year_2020_Rep.Common.Validation;

namespace Beldevo.Year_2020_Rep.Common.Validation
{
    public class CXFLDMValidation : ValidationBase
    {
        public override bool Validate(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            if (!string.IsNullOrEmpty(value) && value.Length < 2)
            {
                this.Message = "城乡分类代码长度不小于2位";
                return false;
            }

            return true;
        }
    }
}
