using System;
using SpExec.Property.Interface;

namespace SpExec.Property.DataTypes
{
    public class PathPropertyDataType : PropertyDataType
    {
        #region Constructors

        public PathPropertyDataType()
            : base(BasicTypes.PATH, String.Empty)
        { }

        #endregion Constructors

        /// <summary>
        /// Provides a string representation of a path type property.
        /// </summary>
        /// <returns>A string representation of a path type property.</returns>
        public override string ToString()
        {
            return "Path PropertyDataType";
        }

        /// <summary>
        /// Every value is accepted and the constraint is ignored; paths are not checked for
        /// existence or form.
        /// </summary>
        public override ValidationResult Validate(object propertyValue, ValidationConstraint constraint)
        {
            return new ValidationResult(true);
        }
    }
}
