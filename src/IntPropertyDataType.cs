using SpExec.Property.Interface;
using System;
using SpExec.Common.Resources.Properties;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the int property data type.
    /// </summary>
    public class IntPropertyDataType : PropertyDataType
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the IntPropertyDataType class.
        /// </summary>
        public IntPropertyDataType()
            : base(BasicTypes.INTEGER, 0)
        { }

        #endregion Constructors

        /// <summary>
        /// Provides a string representation of an int type property.
        /// </summary>
        /// <returns>A string representation of an int type property.</returns>
        public override string ToString()
        {
            return "Int PropertyDataType";
        }

        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // Null is reported as a format error before any parse, so ToString is never called on
            // null.
            if (propertyValue == null)
                return new ValidationResult(false, Resources.ValidationErrorNumberFormat);

            int val;
            // A value that does not parse, or lies outside the int range, is a format error; " 42 "
            // is trimmed and parses as 42.
            if (!int.TryParse(propertyValue.ToString().Trim(), out val))
                return new ValidationResult(false, Resources.ValidationErrorNumberFormat);

            int constraintVal;
            // The constraint value is parsed without trimming; on failure it becomes 0.
            int.TryParse(constraint.ValidationValue.ToString(), out constraintVal);

            switch (constraint.ValidationKey)
            {
                case ValidationKey.MaxValue:
                    if (val > constraintVal)
                        return new ValidationResult(false, Resources.ValidationErrorMaxValue);
                    break;
                case ValidationKey.MinValue:
                    // Bounds are inclusive: with a minimum of 5, the value 5 passes and 4 fails.
                    if (val < constraintVal)
                        return new ValidationResult(false, Resources.ValidationErrorMinValue);
                    break;
                default:
                    // Only MaxValue and MinValue are handled; any other key throws.
                    throw new Exception("Validation rule not yet implemented! Implement it!");
            }
            return new ValidationResult(true);
        }
    }
}
