using System;
using System.Globalization;

namespace ClientCommon
{
    /// <summary>
    /// 数据转换: turns a value typed in the UI into a property's type.
    /// </summary>
    public static class DataConverHelper
    {
        /// <summary>
        /// Converts value to type; for a nullable type blank text gives null. Text that does not
        /// parse throws FormatException.
        /// </summary>
        public static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target.IsInstanceOfType(value)) return value;
            if (target != type && value is string text && text.Trim() == "") return null;
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
