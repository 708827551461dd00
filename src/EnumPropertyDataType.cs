using SpExec.Property.Interface;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the enum property data type.
    /// </summary>
    public class EnumPropertyDataType : PropertyDataType, IEnumPropertyDataType
    {
        #region Members

        /// <summary>
        /// Stored as the caller's array and handed out unchanged by ValueRange, so changes made to
        /// it by the caller are visible here.
        /// </summary>
        private SelectableEnumValuePair[] _ValueRange;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Creates a new instance of the EnumPropertyDataType class.
        /// </summary>
        public EnumPropertyDataType(SelectableEnumValuePair[] enumPairs)
           : base(BasicTypes.ENUM, null)
        {
            // May be null or empty; nothing here checks it.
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
        /// Provides a string representation of an enum type property.
        /// </summary>
        /// <returns>A string representation of an enum type property.</returns>
        public override string ToString()
        {
            return "Enum PropertyDataType";
        }

        /// <summary>
        /// A value outside ValueRange is still accepted; the pairs are not consulted.
        /// </summary>
        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // Enum values do not need to be validated.
            return new ValidationResult(true);
        }
    }
}
