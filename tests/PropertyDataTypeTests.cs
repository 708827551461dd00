/*
 * Checks the property data types' validation and metadata with xUnit facts. Each test builds a
 * type and a ValidationConstraint, calls Validate, and checks IsValid and the resource error
 * message, using the shared AssertFails helper for failures. Number and string types enforce the
 * keys that fit them and throw on keys that don't. Enum, bool, date, date-time and path types
 * accept any value. The last test checks each type's name constant and default value.
 */
using System;
using SpExec.Common.Resources.Properties;
using SpExec.Property.Interface;
using Xunit;

namespace SpExec.Property.DataTypes.Tests
{
    public class PropertyDataTypeTests
    {
        /// <summary>
        /// Checks the exact resource text, not only that some message was set, so each failure is
        /// tied to the rule that caused it.
        /// </summary>
        private static void AssertFails(ValidationResult result, string message)
        {
            Assert.False(result.IsValid);
            Assert.False(string.IsNullOrEmpty(result.ErrorMessage));
            Assert.Equal(message, result.ErrorMessage);
        }

        [Fact]
        public void IntValidatesInclusiveBounds()
        {
            IntPropertyDataType type = new IntPropertyDataType();
            ValidationConstraint min = new ValidationConstraint(ValidationKey.MinValue, 5);

            // The bound is inclusive: 5 passes against MinValue 5 and 4 fails.
            Assert.True(type.Validate("5", min).IsValid);
            AssertFails(type.Validate("4", min), Resources.ValidationErrorMinValue);
            // The value is an int and the bound the string "10", so both sides are parsed from any
            // representation before comparing 11 with 10.
            AssertFails(type.Validate(11, new ValidationConstraint(ValidationKey.MaxValue, "10")), Resources.ValidationErrorMaxValue);
            // Null is reported as a number-format error rather than a bound error.
            AssertFails(type.Validate(null, min), Resources.ValidationErrorNumberFormat);
            AssertFails(type.Validate("abc", min), Resources.ValidationErrorNumberFormat);
            // A length key on a numeric type raises an Exception of exactly that type, since
            // Assert.Throws does not match subclasses.
            Assert.Throws<Exception>(() => type.Validate("1", new ValidationConstraint(ValidationKey.MaxLength, 5)));
        }

        [Fact]
        public void FloatRejectsNaNAndValuesOutOfBounds()
        {
            FloatPropertyDataType type = new FloatPropertyDataType();

            // "NaN" parses as a number but is reported as exceeding the maximum, not as a format
            // error.
            AssertFails(type.Validate("NaN", new ValidationConstraint(ValidationKey.MaxValue, 10)), Resources.ValidationErrorMaxValue);
            AssertFails(type.Validate(1.5, new ValidationConstraint(ValidationKey.MinValue, "2.5")), Resources.ValidationErrorMinValue);
            AssertFails(type.Validate(null, new ValidationConstraint(ValidationKey.MinValue, 0)), Resources.ValidationErrorNumberFormat);
            AssertFails(type.Validate("abc", new ValidationConstraint(ValidationKey.MaxValue, 10)), Resources.ValidationErrorNumberFormat);
        }

        [Fact]
        public void StringValidatesTrimmedMaxLength()
        {
            StringPropertyDataType type = new StringPropertyDataType();
            ValidationConstraint maxLength = new ValidationConstraint(ValidationKey.MaxLength, 2);

            // Surrounding spaces are not counted: "  ab  " has length 2 against MaxLength 2.
            Assert.True(type.Validate("  ab  ", maxLength).IsValid);
            AssertFails(type.Validate("abc", maxLength), Resources.ValidationErrorMaxLength);
            // A numeric key on the string type throws instead of being ignored.
            Assert.Throws<Exception>(() => type.Validate("a", new ValidationConstraint(ValidationKey.MinValue, 1)));
        }

        [Fact]
        public void EnumTypesOfferTheirValueRangeAndAcceptAnyValue()
        {
            SelectableEnumValuePair[] pairs = { new SelectableEnumValuePair("Red", "1"), new SelectableEnumValuePair("Blue", "2") };
            ValidationConstraint constraint = new ValidationConstraint(ValidationKey.MaxValue, 1);

            foreach (PropertyDataType type in new PropertyDataType[] { new EnumPropertyDataType(pairs), new MultiEnumPropertyDataType(pairs) })
            {
                Assert.Same(pairs, ((IEnumPropertyDataType)type).ValueRange);
                // "3" matches neither pair and MaxValue 1 is exceeded, yet it is still valid.
                Assert.True(type.Validate("3", constraint).IsValid);
            }
        }

        [Fact]
        public void BoolDateDateTimeAndPathAcceptAnyValue()
        {
            ValidationConstraint constraint = new ValidationConstraint(ValidationKey.MaxLength, 0);

            foreach (PropertyDataType type in new PropertyDataType[] { new BoolPropertyDataType(), new DatePropertyDataType(), new DateTimePropertyDataType(), new PathPropertyDataType() })
            {
                // Even MaxLength 0 and non-matching text are ignored by these types.
                Assert.True(type.Validate("not a value", constraint).IsValid);
                Assert.True(type.Validate(null, constraint).IsValid);
            }
        }

        [Fact]
        public void EachTypeTellsItsNameAndDefaultValue()
        {
            (IPropertyDataType Type, string Name, object DefaultValue)[] cases =
            {
                (new StringPropertyDataType(), BasicTypes.STRING, string.Empty),
                (new IntPropertyDataType(), BasicTypes.INTEGER, 0),
                (new FloatPropertyDataType(), BasicTypes.FLOAT, 0.0),
                (new BoolPropertyDataType(), BasicTypes.BOOLEAN, false),
                (new DatePropertyDataType(), BasicTypes.DATE, DateTime.MinValue),
                (new DateTimePropertyDataType(), BasicTypes.DATETIME, DateTime.MinValue),
                (new EnumPropertyDataType(null), BasicTypes.ENUM, null),
                (new MultiEnumPropertyDataType(null), BasicTypes.MULTIENUM, string.Empty),
                (new PathPropertyDataType(), BasicTypes.PATH, string.Empty),
            };

            foreach (var c in cases)
            {
                Assert.Equal(c.Name, c.Type.Type);
                // Assert.Equal compares boxed values, so the default must be an int 0 and a double
                // 0.0, not another numeric type. Enum defaults to null while MultiEnum defaults to
                // an empty string.
                Assert.Equal(c.DefaultValue, c.Type.DefaultValue);
            }
        }
    }
}
