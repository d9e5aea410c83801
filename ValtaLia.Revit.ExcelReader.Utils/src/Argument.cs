namespace ValtaLia.Revit.ExcelReader.Utils
{
    /// <summary>
    /// wrapper holding an argument value
    /// </summary>
    internal class Argument<T> : IArgument<T>
    {
        private T _value;

        public Argument(T value)
        {
            _value = value;
        }

        /// <summary>
        /// explicit implementation, so value is readable only through IArgument&lt;T&gt;
        /// </summary>
        T IArgument<T>.Value { get { return _value; } }
    }
}
