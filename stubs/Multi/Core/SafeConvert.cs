// Stand-in for Multi.Core, which no package registry serves: the members the data model loader
// calls.
using System;

namespace Multi.Core
{
    /// <summary>
    /// Conversions of database values that give a default for DBNull and null.
    /// </summary>
    public static class SafeConvert
    {
        public static int ToInt32(object value)
        {
            return ToInt32(value, 0);
        }

        public static int ToInt32(object value, int defaultValue)
        {
            return value == null || value == DBNull.Value ? defaultValue : Convert.ToInt32(value);
        }

        public static string ToString(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
        }
    }
}
