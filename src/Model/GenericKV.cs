namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// Three values held together, such as a configured content by affiliation code and area match.
    /// </summary>
    public class GenericKV<T1, T2, T3>
    {
        public T1 Key1 { get; set; }
        public T2 Key2 { get; set; }
        public T3 Key3 { get; set; }
    }

    /// <summary>
    /// Nine values held together, such as one row of the indicator sheet.
    /// </summary>
    public class GenericKV<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        public T1 Key1 { get; set; }
        public T2 Key2 { get; set; }
        public T3 Key3 { get; set; }
        public T4 Key4 { get; set; }
        public T5 Key5 { get; set; }
        public T6 Key6 { get; set; }
        public T7 Key7 { get; set; }
        public T8 Key8 { get; set; }
        public T9 Key9 { get; set; }
    }
}
