using SpExec.Property.Interface;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the multi-enum property data type.
    /// </summary>
    public sealed class MultiEnumPropertyDataType : PropertyDataType, IEnumPropertyDataType
    {
        #region Members

        private SelectableEnumValuePair[] _ValueRange;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Creates a new instance of the MultiEnumPropertyDataType class.
        /// </summary>
        public MultiEnumPropertyDataType(SelectableEnumValuePair[] enumPairs)
           : base(BasicTypes.MULTIENUM, string.Empty)
        {
            // Stored as the caller's array; the default value is an empty string, which stands for
            // no selection.
            _ValueRange = enumPairs;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the range of valid values.
        /// </summary>
        public SelectableEnumValuePair[] ValueRange
        {
            get
            {
                return _ValueRange;
            }
        }

        #endregion Properties

        /// <summary>
        /// Provides a string representation of a multi-enum type property.
        /// </summary>
        /// <returns>A string representation of a multi-enum type property.</returns>
        public override string ToString()
        {
            return "MultiEnum PropertyDataType";
        }

        /// <summary>
        /// Every value is accepted, even one naming entries outside ValueRange.
        /// </summary>
        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // MultiEnum values do not need to be validated.
            return new ValidationResult(true);
        }
    }
}
