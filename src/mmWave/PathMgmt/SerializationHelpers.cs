using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Keysight.LORROVIK.mmWave.PathMgmt
{
    internal static class SerializationHelpers
    {
        /// <summary>
        /// Extension method to default<see cref="string"/> to <see langword="null"/> if not defined.
        /// </summary>
        /// <remarks>
        /// We need this because the value of the XmlEnumAttribute is of the type <see cref="string"/>:
        /// Ref: https://msdn.microsoft.com/en-us/library/system.xml.serialization.xmlenumattribute%28v=vs.110%29.aspx
        /// </remarks>
        /// <typeparam name="TEnum">The type of enum</typeparam>
        /// <param name="value">The value of the enumerator for which the name is to be returned.</param>
        /// <returns>Returns <see cref="string"/> if the name is found; otherwise returns <see langword="null"/>.</returns>
        public static string GetXmlEnumAttributeValueFromEnum<TEnum>(this TEnum value) where TEnum : struct, IConvertible
        {
            var enumType = typeof(TEnum);
            if (!enumType.IsEnum)
            {
                return null;
            }
            var memInfo = enumType.GetMember(value.ToString());
            var attributes = memInfo.FirstOrDefault()?.GetCustomAttributes(false);
            return attributes?.OfType<XmlEnumAttribute>().FirstOrDefault()?.Name;
        }
    }
}
