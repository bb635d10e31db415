using System;
using System.ComponentModel;

namespace MelvaDor.PARDesktop.Extensions
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum enumValue)
        {
            if (enumValue == null)
            {
                throw new ArgumentNullException("enumValue", "enumValue is null!");
            }

            // For a value with no named member, such as an undefined number or a combination of
            // flags, GetName gives no field name, so the lookup returns null. (ToString is not used
            // for the name: Mono adds a zero-valued member's name to every value of a flags enum
            // that has two zero-valued members, as AFCResultCode has.)
            var fieldInfo = enumValue.GetType().GetField(Enum.GetName(enumValue.GetType(), enumValue) ?? string.Empty);

            if (fieldInfo == null)
            {
                return enumValue.ToString();
            }

            var attribs = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Without a DescriptionAttribute the member name is returned.
            if(attribs.Length > 0)
            {
                return attribs[0].Description;
            }

            return enumValue.ToString();
        }
    }
}
