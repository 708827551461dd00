namespace SpExec.Property.Interface
{
    /// <summary>
    /// The type of a property: its identifier and its default value.
    /// </summary>
    public interface IPropertyDataType
    {
        /// <summary>
        /// Gets a string that uniquely identifies this type of property.
        /// </summary>
        string Type { get; }

        /// <summary>
        /// Gets an object that stands for the default value of this type of property.
        /// </summary>
        object DefaultValue { get; }
    }
}
