/*
 * Trims the name, treating null as empty, and fails with a Message when nothing is left.
 * Whitespace-only names therefore fail, and all others pass.
 */
using System;
using Beldevo.Year_2020_Rep.Common.Validation;

namespace Beldevo.Year_2020_Rep.Common.Validation
{
    public class SchoolNameValidation : ValidationBase
    {
        public override bool Validate(string value)
        {
            value = (value ?? string.Empty).Trim();

            if (value.Length == 0)
            {
                this.Message = "学校名称不能为空";
                return false;
            }
            return true;
        }

    }
}
