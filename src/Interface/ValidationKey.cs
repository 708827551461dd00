namespace SpExec.Property.Interface
{
    /// <summary>
    /// The rules a value can be validated against.
    /// </summary>
    public enum ValidationKey
    {
        /// <summary>
        /// The value may not be greater than the constraint's value.
        /// </summary>
        MaxValue,

        /// <summary>
        /// The value may not be less than the constraint's value.
        /// </summary>
        MinValue,

        /// <summary>
        /// The value may not be longer than the constraint's value.
        /// </summary>
        MaxLength
    }
}
