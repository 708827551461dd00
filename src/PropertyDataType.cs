using SpExec.Property.Interface;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A very basic property data type. Any real property data type should inherit from this class.
    /// </summary>
    public abstract class PropertyDataType : IPropertyDataType
    {
        #region Members

        /// <summary>
        /// Set once by the constructor and never changed here, so each instance keeps a fixed type
        /// identifier.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Shared by every caller that reads DefaultValue; it may be null, as it is for the enum
        /// type.
        /// </summary>
        private object _DefaultValue;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Creates a new instance of the PropertyDataType class.
        /// </summary>
        /// <param name="type">The value of one of the properties in BasicTypes.</param>
        protected PropertyDataType(string type, object defaultValue)
        {
            // Expected to be one of the BasicTypes constants, which are compared as plain strings.
            _Type = type;
            _DefaultValue = defaultValue;
        }

        #endregion Constructors

        #region IPropertyDataType Members

        /// <summary>
        /// Gets a string that uniquely identifies this type of property.
        /// </summary>
        public string Type
        {
            get
            {
                return _Type;
            }
        }

        /// <summary>
        /// Gets an object that stands for the default value of this type of property.
        /// </summary>
        public object DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
        }

        #endregion

        /// <summary>
        /// Validates a value against a constraint.
        /// </summary>
        /// <param name="propertyValue">The value to be validated.</param>
        /// <param name="constraint">A constraint.</param>
        /// <returns>The result of the validation.</returns>
        public abstract ValidationResult Validate(object propertyValue, ValidationConstraint constraint);
    }
}
