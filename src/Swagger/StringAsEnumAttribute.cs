namespace Oblevel.NextFIS.Shared.Swagger
{
    using System;

    /// <summary>
    /// Attribute used to identify enums as strings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class StringAsEnumAttribute : Attribute
    {
        /// <summary>
        /// Gets the Enum Type associated with the property.
        /// </summary>
        public Type EnumType { get; }

        /// <summary>
        /// Initialize StringAsEnumAttribute.
        /// </summary>
        /// <param name="enumType">The Enum Type associated with the property.</param>
        /// <exception cref="ArgumentException">If the given type is not of type Enum.</exception>
        public StringAsEnumAttribute(Type enumType)
        {
            // Rejecting non-enum types here means EnumDescriptorSchemaFilter can call
            // Enum.GetValues on EnumType without further checks.
            if (!enumType.IsEnum)
                throw new ArgumentException("Type is not enum");

            this.EnumType = enumType;
        }
    }
}
