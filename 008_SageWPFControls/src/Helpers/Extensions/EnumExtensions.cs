using System;
using System.ComponentModel;
using System.Reflection;

namespace Sage.WPF.Controls.Helpers.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the member's Description attribute, or the member's name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var name = value.ToString();
            var attribute = value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? name;
        }
    }
}
