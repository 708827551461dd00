using SpExec.Property.Interface;

namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// A class representing the bool property data type.
    /// </summary>
    public class BoolPropertyDataType : PropertyDataType
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the BoolPropertyDataType class.
        /// </summary>
        public BoolPropertyDataType()
            : base(BasicTypes.BOOLEAN, false)
        { }

        #endregion Constructors

        /// <summary>
        /// Provides a string representation of a bool type property.
        /// </summary>
        /// <returns>A string representation of a bool type property.</returns>
        public override string ToString()
        {
            return "Bool PropertyDataType";
        }

        /// <summary>
        /// Every value is accepted, whatever the constraint holds, including null.
        /// </summary>
        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            // Bool values do not need to be validated.
            return new ValidationResult(true);
        }
    }
}
