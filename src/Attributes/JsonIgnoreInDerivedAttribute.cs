using System;

namespace Oblevel.NextFIS.Shared.Attributes
{
    /// <summary>
    /// Specifies that the property should be ignored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class JsonIgnoreInDerivedAttribute : Attribute
    {
    }
}
