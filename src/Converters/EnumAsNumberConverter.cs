/*
 * Makes System.Text.Json read and write an enum as its integer value. The attribute takes the enum
 * type, closes EnumAsNumberConverter over it, and hands that converter type to
 * JsonConverterAttribute.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Oblevel.NextFIS.Shared.Converters
{
    public class EnumAsNumberConverterAttribute : JsonConverterAttribute
    {
        public EnumAsNumberConverterAttribute(Type enumType) : base(CreateConverterType(enumType))
        {
        }

        private static Type CreateConverterType(Type enumType)
            => typeof(EnumAsNumberConverter<>).MakeGenericType(new[] { enumType });
    }

    public class EnumAsNumberConverter<TEnum> : JsonConverter<TEnum> where TEnum : Enum
    {
        public EnumAsNumberConverter() : base() { }

        public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A string token or a number that does not fit in Int32 makes GetInt32 throw. Numbers
            // that no enum member defines are still accepted.
            var value = reader.GetInt32();
            return (TEnum)Enum.ToObject(typeof(TEnum), value);
        }

        public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options)
        {
            // An enum value outside Int32, such as a large ulong-based one, makes ChangeType throw
            // OverflowException.
            var converted = (int)Convert.ChangeType(value, typeof(int));
            writer.WriteNumberValue(converted);
        }
    }
}
