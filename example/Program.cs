using System;
using SpExec.Property.DataTypes;
using SpExec.Property.Interface;

namespace SpExec.Property.Example
{
    /// <summary>
    /// Validates the values given on the command line against one constraint of one data type.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Usage: TYPE KEY CONSTRAINT-VALUE VALUE [VALUE ...]
        /// </summary>
        public static int Main(string[] args)
        {
            PropertyDataType dataType = args.Length < 4 ? null : CreateDataType(args[0]);
            if (dataType == null || !Enum.IsDefined(typeof(ValidationKey), args[1]))
            {
                Console.WriteLine("Usage: Example TYPE KEY CONSTRAINT-VALUE VALUE [VALUE ...]");
                return 1;
            }

            ValidationConstraint constraint = new ValidationConstraint(Enum.Parse<ValidationKey>(args[1]), args[2]);
            Console.WriteLine(dataType.ToString());
            for (int i = 3; i < args.Length; i++)
            {
                ValidationResult result = dataType.Validate(args[i], constraint);
                Console.WriteLine(args[i] + ": " + (result.IsValid ? "valid" : result.ErrorMessage));
            }
            return 0;
        }

        /// <summary>
        /// Creates the data type named by one of the BasicTypes constants, or null for any other name.
        /// </summary>
        private static PropertyDataType CreateDataType(string type)
        {
            switch (type)
            {
                case BasicTypes.STRING: return new StringPropertyDataType();
                case BasicTypes.INTEGER: return new IntPropertyDataType();
                case BasicTypes.FLOAT: return new FloatPropertyDataType();
                case BasicTypes.BOOLEAN: return new BoolPropertyDataType();
                case BasicTypes.DATE: return new DatePropertyDataType();
                case BasicTypes.DATETIME: return new DateTimePropertyDataType();
                case BasicTypes.ENUM: return new EnumPropertyDataType(new SelectableEnumValuePair[0]);
                case BasicTypes.MULTIENUM: return new MultiEnumPropertyDataType(new SelectableEnumValuePair[0]);
                case BasicTypes.PATH: return new PathPropertyDataType();
                default: return null;
            }
        }
    }
}
