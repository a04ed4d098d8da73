/*
 * Holds one named value plus a DataTypes tag saying how Value should be read.
 */
using System;

namespace VideoThumbnailer
{
    public class cProperty
    {
        public string Name { get; set; }
        public Object Value { get; set; }

        public DataTypes DataType { get; set; }

        /// <summary>
        /// Defaults to an empty string typed as String, so Name and Value start non-null.
        /// </summary>
        public cProperty()
        {
            Name = string.Empty;
            Value = string.Empty;
            DataType = DataTypes.String;
        }

        /// <summary>
        /// Stores the arguments as given, without checking that value matches datatype.
        /// </summary>
        public cProperty(string name, Object value, DataTypes datatype)
        {
            Name = name;
            Value = value;
            DataType = datatype;
        }
    }
}
