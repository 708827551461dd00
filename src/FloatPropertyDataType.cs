using SpExec.Property.Interface;
using System;
using SpExec.Common.Resources.Properties;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the Float property data type.
    /// </summary>
    public class FloatPropertyDataType : PropertyDataType
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the FloatPropertyDataType class.
        /// </summary>
        public FloatPropertyDataType()
             : base(BasicTypes.FLOAT, 0.0)
        { }

        #endregion Constructors

        /// <summary>
        /// Provides a string representation of an Float type property.
        /// </summary>
        /// <returns>A string representation of an Float type property.</returns>
        public override string ToString()
        {
            return "Float PropertyDataType";
        }

        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // Null is reported as a format error before any parse, so ToString is never called on
            // null.
            if (propertyValue == null)
                return new ValidationResult(false, Resources.ValidationErrorNumberFormat);

            float val;
            // A value that does not parse, such as "abc", is a format error.
            if (!float.TryParse(propertyValue.ToString().Trim(), out val))
                return new ValidationResult(false, Resources.ValidationErrorNumberFormat);

            float constraintVal;
            // A constraint value that does not parse becomes 0.
            float.TryParse(constraint.ValidationValue.ToString(), out constraintVal);

            switch (constraint.ValidationKey)
            {
                case ValidationKey.MaxValue:
                    // Written as a negated comparison so that NaN, which fails every comparison,
                    // is rejected, e.g. "NaN" against a maximum of 10.
                    if (!(val <= constraintVal))
                        return new ValidationResult(false, Resources.ValidationErrorMaxValue);
                    break;
                case ValidationKey.MinValue:
                    if (!(val >= constraintVal))
                        return new ValidationResult(false, Resources.ValidationErrorMinValue);
                    break;
                default:
                    // Only MaxValue and MinValue are handled; any other key throws instead of
                    // returning a result.
                    throw new Exception("Validation rule not yet implemented! Implement it!");
            }
            return new ValidationResult(true);
        }
    }
}
