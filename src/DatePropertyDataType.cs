using SpExec.Property.Interface;
using System;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the date property data type.
    /// </summary>
    public class DatePropertyDataType : PropertyDataType
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the DatePropertyDataType class.
        /// </summary>
        public DatePropertyDataType()
            : base(BasicTypes.DATE, DateTime.MinValue)
        { }

        #endregion Constructors

        /// <summary>
        /// Provides a string representation of a date type property.
        /// </summary>
        /// <returns>A string representation of a date type property.</returns>
        public override string ToString()
        {
            return "Date PropertyDataType";
        }

        /// <summary>
        /// Every value is accepted and the constraint is ignored, so a time part is not rejected.
        /// </summary>
        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // Date values do not need to be validated.
            return new ValidationResult(true);
        }
    }
}
