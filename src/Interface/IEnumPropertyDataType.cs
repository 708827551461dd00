namespace SpExec.Property.Interface
{
    /// <summary>
    /// A property data type whose values are picked from a range of values.
    /// </summary>
    public interface IEnumPropertyDataType
    {
        /// <summary>
        /// Gets the range of valid values.
        /// </summary>
        SelectableEnumValuePair[] ValueRange { get; }
    }
}
