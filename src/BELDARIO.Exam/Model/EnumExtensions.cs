/*
 * Reads the Description attribute of an enum value by reflection to get its display text.
 */
using System.ComponentModel;
using System.Reflection;

namespace BELDARIO.Exam.Model
{
    public static class EnumExtensions
    {
        /// <summary>
        /// 枚举值的[Description]文字，未定义的值为空
        /// </summary>
        public static string ToDescription(this System.Enum value)
        {
            // ToString gives the member name for a defined value but digits for an undefined one,
            // so GetField finds no field and the result is an empty string.
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute description = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return description == null ? string.Empty : description.Description;
        }
    }
}
