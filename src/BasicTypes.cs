namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// Provides constants for basic type names.
    /// </summary>
    public class BasicTypes
    {
        /// <Summary>
        /// This constant defines the property data type string.
        /// DO NOT CHANGE AS IT IS USED FOR AUTHORING
        /// </Summary>
        public const string STRING = "STRING";

        /// <Summary>
        /// This constant defines the property data type integer.
        /// DO NOT CHANGE AS IT IS USED FOR AUTHORING
        /// </Summary>
        public const string INTEGER = "INTEGER";

        /// <Summary>
        /// This constant defines the property data type float.
        /// </Summary>
        public const string FLOAT = "FLOAT";

        /// <Summary>
        /// This constant defines the property data type bool.
        /// DO NOT CHANGE AS IT IS USED FOR AUTHORING
        /// </Summary>
        public const string BOOLEAN = "BOOLEAN";

        /// <Summary>
        /// This constant defines the property data type date.
        /// DO NOT CHANGE AS IT IS USED FOR AUTHORING
        /// </Summary>
        public const string DATE = "DATE";

        /// <Summary>
        /// This constant defines the property data type datetime.
        /// DO NOT RENAME AS IT IS USED FOR AUTHORING
        /// </Summary>
        public const string DATETIME = "DATETIME";

        /// <Summary>
        /// This constant defines the property data type enum.
        /// </Summary>
        public const string ENUM = "ENUM";

        /// <Summary>
        /// This constant defines the property data type multi-enum.
        /// </Summary>
        public const string MULTIENUM = "MULTIENUM";

        /// <Summary>
        /// This constant defines the property data type path.
        /// </Summary>
        public const string PATH = "PATH";
    }
}
