namespace SpExec.Property.Interface
{
    /// <summary>
    /// A rule and the value it compares against.
    /// </summary>
    public class ValidationConstraint
    {
        #region Members

        private ValidationKey _ValidationKey;
        private object _ValidationValue;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Creates a new instance of the ValidationConstraint class.
        /// </summary>
        /// <param name="validationKey">The rule.</param>
        /// <param name="validationValue">The value the rule compares against.</param>
        public ValidationConstraint(ValidationKey validationKey, object validationValue)
        {
            _ValidationKey = validationKey;
            _ValidationValue = validationValue;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the rule.
        /// </summary>
        public ValidationKey ValidationKey
        {
            get
            {
                return _ValidationKey;
            }
        }

        /// <summary>
        /// Gets the value the rule compares against.
        /// </summary>
        public object ValidationValue
        {
            get
            {
                return _ValidationValue;
            }
        }

        #endregion Properties
    }
}
