using System;

namespace DataTranslationServices
{
    public static class DTUtil
    {
        /// <summary>
        /// The name of an enum member as a bracketed column name, such as [SlotID].
        /// </summary>
        public static string GetEnumName(Type enumType, object value)
        {
            return "[" + Enum.GetName(enumType, value) + "]";
        }
    }
}
