using SpExec.Property.Interface;
using System;
using SpExec.Common.Resources.Properties;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the string property data type.
    /// </summary>
    public class StringPropertyDataType : PropertyDataType
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the StringPropertyDataType class.
        /// </summary>
        public StringPropertyDataType()
            : base(BasicTypes.STRING, String.Empty)
        { }

        #endregion Constructors

        /// <summary>
        /// Provides a string representation of a string type property.
        /// </summary>
        /// <returns>A string representation of a string type property.</returns>
        public override string ToString()
        {
            return "String PropertyDataType";
        }

        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // Length is measured after trimming, so "  ab  " counts as 2 characters.
            string val = propertyValue.ToString().Trim();

            int constraintVal;
            // A maximum length that does not parse becomes 0, so only an all-blank value then
            // passes.
            int.TryParse(constraint.ValidationValue.ToString(), out constraintVal);

            switch (constraint.ValidationKey)
            {
                case ValidationKey.MaxLength:
                    if (val.Length > constraintVal)
                        return new ValidationResult(false, Resources.ValidationErrorMaxLength);
                    break;
                default:
                    // MaxLength is the only key handled; any other key throws.
                    throw new Exception("Validation rule not yet implemented! Implement it!");
            }

            return new ValidationResult(true);
        }
    }
}
