/*
 * Allows a null or empty code. A one-character code fails and sets Message, while any longer value
 * passes without its characters being checked.
 */
using Beldevo.Year_2020_Rep.Common.Validation;

namespace Beldevo.Year_2020_Rep.Common.Validation
{
    public class LSGXDMValidation :ValidationBase
    {
         public override bool Validate(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            if (!string.IsNullOrEmpty(value) && value.Length < 2)
            {
                this.Message = "隶属关系代码长度不小于2位";
                return false;
            }

            return true;
        }
    }
}
