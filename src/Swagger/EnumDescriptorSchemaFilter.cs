namespace Oblevel.NextFIS.Shared.Swagger
{
    using Oblevel.NextFIS.Shared.Extensions;
    using Microsoft.OpenApi.Models;
    using Swashbuckle.AspNetCore.SwaggerGen;
    using System;
    using System.ComponentModel;
    using System.Text;

    /// <summary>
    /// Describe the attribute to a specific enum.
    /// </summary>
    public class EnumDescriptorSchemaFilter : ISchemaFilter
    {
        /// <summary>
        /// Describe the attribute to a specific enum or string as enum.
        /// </summary>
        /// <param name="schema">The OpenAPI schema.</param>
        /// <param name="context">The schema filter context.</param>
        public void Apply(OpenApiSchema schema, SchemaFilterContext context)
        {
            var typeInfo = context.Type;
            var memberInfo = context.MemberInfo;

            // A string property names its enum through StringAsEnumAttribute; the enum's own
            // values are then listed in the string's description.
            if (typeInfo == typeof(string) &&
                memberInfo.TryGetAttribute<StringAsEnumAttribute>(out var attribute))
            {
                schema.Description = BuildDescription(attribute.EnumType);
            }
            else if (typeInfo.IsEnum && typeInfo.TryGetAttribute<DescriptionAttribute>(out var _))
            {
                schema.Description = BuildDescription(typeInfo);
            }
        }

        /// <summary>
        /// This method is used to build the description to an enum type.
        /// </summary>
        /// <param name="typeInfo">The enum type.</param>
        /// <returns>Description of the given enum.</returns>
        private static string BuildDescription(Type typeInfo)
        {
            var enums = Enum.GetValues(typeInfo);
            var sb = new StringBuilder();
            // The enum's own description, if any, becomes the first line, followed by one bullet
            // per member.
            var description = typeInfo.GetDescription();

            if (!string.IsNullOrEmpty(description))
            {
                sb.Append(description);
                sb.AppendLine();
            }

            foreach (var enumValue in enums)
            {
                var enumName = enumValue.ToString();
                var descr = (enumValue as Enum).GetDescription();

                // Each member renders as a Markdown bullet, e.g. "* `Open` - Still editable".
                sb.AppendFormat("* `{0}` - {1}", enumName, descr);
                sb.AppendLine();
            }

            return sb.ToString();
        }
    }
}
