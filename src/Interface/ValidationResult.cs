namespace SpExec.Property.Interface
{
    /// <summary>
    /// The result of a validation: whether the value is valid and, if not, why.
    /// </summary>
    public class ValidationResult
    {
        #region Members

        private bool _IsValid;
        private string _ErrorMessage;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Creates a new instance of the ValidationResult class with no error message.
        /// </summary>
        /// <param name="isValid">Whether the value is valid.</param>
        public ValidationResult(bool isValid)
            : this(isValid, null)
        { }

        /// <summary>
        /// Creates a new instance of the ValidationResult class.
        /// </summary>
        /// <param name="isValid">Whether the value is valid.</param>
        /// <param name="errorMessage">Why the value is not valid.</param>
        public ValidationResult(bool isValid, string errorMessage)
        {
            _IsValid = isValid;
            _ErrorMessage = errorMessage;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets whether the value is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return _IsValid;
            }
        }

        /// <summary>
        /// Gets why the value is not valid, or null when no message was given.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
        }

        #endregion Properties
    }
}
