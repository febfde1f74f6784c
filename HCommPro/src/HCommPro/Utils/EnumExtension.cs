using System;
using System.ComponentModel;
using System.Linq;

namespace HCommPro.Utils
{
    public static class EnumExtension
    {
        /// <summary>The value's Description attribute, else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            // Undefined values or flag combinations have no matching field, so field is null and
            // the name string is returned.
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().FirstOrDefault();
            return attribute?.Description ?? value.ToString();
        }
    }
}
