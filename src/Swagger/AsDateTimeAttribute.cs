namespace Oblevel.NextFIS.Shared.Swagger
{
    using System;

    /// <summary>
    /// Used to identify DateTime properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AsDateTimeAttribute : Attribute
    {
        /// <summary>
        /// Initialize AsDateTimeAttribute.
        /// </summary>
        public AsDateTimeAttribute()
        { }
    }
}
