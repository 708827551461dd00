namespace SpExec.Property.Interface
{
    /// <summary>
    /// One value of an enum type's range that can be picked: its name and its value.
    /// </summary>
    public class SelectableEnumValuePair
    {
        #region Members

        private string _Name;
        private string _Value;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Creates a new instance of the SelectableEnumValuePair class.
        /// </summary>
        /// <param name="name">The name shown for the value.</param>
        /// <param name="value">The value itself.</param>
        public SelectableEnumValuePair(string name, string value)
        {
            _Name = name;
            _Value = value;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the name shown for the value.
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
        }

        /// <summary>
        /// Gets the value itself.
        /// </summary>
        public string Value
        {
            get
            {
                return _Value;
            }
        }

        #endregion Properties
    }
}
