using SpExec.Property.Interface;
using System;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the date time property data type.
    /// </summary>
    public class DateTimePropertyDataType : PropertyDataType
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the DateTimePropertyDataType class.
        /// </summary>
        public DateTimePropertyDataType()
            : base(BasicTypes.DATETIME, DateTime.MinValue)
        { }

        #endregion Constructors

        /// <summary>
        /// Provides a string representation of a date time type property.
        /// </summary>
        /// <returns>A string representation of a date time type property.</returns>
        public override string ToString()
        {
            return "DateTime PropertyDataType";
        }

        /// <summary>
        /// Every value is accepted, including null and values that are not dates; the constraint is
        /// ignored.
        /// </summary>
        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // Date values do not need to be validated.
            return new ValidationResult(true);
        }
    }
}
