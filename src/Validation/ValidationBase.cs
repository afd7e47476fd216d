namespace Beldevo.Year_2020_Rep.Common.Validation
{
    /// <summary>
    /// Base of the field validators: Validate gives true or false and, on false, sets Message.
    /// </summary>
    public abstract class ValidationBase
    {
        public string Message { get; set; }

        public abstract bool Validate(string value);
    }
}
