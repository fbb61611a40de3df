/*
 * A System.Text.Json converter factory that serializes a class while leaving out the properties
 * marked JsonIgnoreInDerived. CanConvert accepts types that have a base type and at least one
 * marked property. CreateConverter then builds an inner converter closed over the base type and
 * the actual type. Its Write emits every unmarked public property by reflection, applying the
 * naming policy and passing each value back to JsonSerializer. Deserialization throws
 * NotSupportedException.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using Oblevel.NextFIS.Shared.Attributes;

namespace Oblevel.NextFIS.Shared.Converters
{
    /// <summary>
    /// Serializes child class ignoring same named property in the base class.
    /// Has to be registered via attribute: [JsonConverter(typeof(JsonIgnoreInDerivedConverter))]
    /// </summary>
    public class JsonIgnoreInDerivedConverter : JsonConverterFactory
    {
        public override bool CanConvert(Type typeToConvert)
        {
            // BaseType is null for object and interfaces. GetProperties covers all public
            // properties, including inherited ones.
            return typeToConvert.BaseType != null && HasJsonIgnoreInDerivedAttribute(typeToConvert);
        }

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        {
            var baseType = typeToConvert.BaseType;
            // Reflection creates a new inner converter for each target type, using its
            // parameterless constructor.
            return (JsonConverter)Activator
                .CreateInstance(typeof(JsonIgnoreInDerivedConverterInner<,>).MakeGenericType(baseType, typeToConvert));
        }

        private static bool HasJsonIgnoreInDerivedAttribute(Type type)
        {
            return type.GetProperties().Any(w => w.GetCustomAttributes<JsonIgnoreInDerivedAttribute>().Any());
        }

        private class JsonIgnoreInDerivedConverterInner<TBase, TChild> : JsonConverter<TChild>
            where TChild : TBase
        {
            private readonly Type _childType;

            public JsonIgnoreInDerivedConverterInner()
            {
                _childType = typeof(TChild);
            }

            public override TChild Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                throw new NotSupportedException();
            }

            public override void Write(Utf8JsonWriter writer, TChild value,
                JsonSerializerOptions options)
            {
                writer.WriteStartObject();

                // Reflection runs on every Write. Properties come from TChild, so a more derived
                // instance is written with TChild's properties only.
                var properties = _childType.GetProperties();

                foreach (var prop in properties)
                {
                    var ignore = prop.GetCustomAttributes<JsonIgnoreInDerivedAttribute>().Any();


                    if (ignore)
                    {
                        continue;
                    }

                    var name = prop.Name;
                    // Only the naming policy changes the name; JsonPropertyName and JsonIgnore are
                    // not consulted. Under camelCase, for example, ProductCode becomes
                    // productCode.
                    writer.WritePropertyName(options.PropertyNamingPolicy?.ConvertName(name) ?? name);

                    // Each value is serialized by its runtime type with the same options, so
                    // registered converters apply, and null is written as JSON null.
                    JsonSerializer.Serialize(writer, prop.GetValue(value), options);
                }

                writer.WriteEndObject();
            }
        }
    }
}
