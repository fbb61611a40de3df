/*
 * Reads DescriptionAttribute text from enum members and types through reflection, with a generic
 * TryGetAttribute that the enum overload uses to look up the member named by the value's ToString.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class AttributeExtensions
{
    public static string GetDescription(this Enum value)
    {
        // Falls back to the enum name when no member or no DescriptionAttribute is found, as for
        // combined flags or undefined values.
        if (value.GetType().GetMember(value.ToString()).FirstOrDefault()
            .TryGetAttribute<DescriptionAttribute>(out var attribute))
            return attribute.Description;

        return value.ToString();
    }
    
    public static string GetDescription(this Type value)
    {
        if(Attribute.GetCustomAttribute(value, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
            return attribute.Description;
        
        // A type without a DescriptionAttribute yields an empty string, unlike the enum overload,
        // which falls back to the name.
        return string.Empty;
    }
        
    public static bool TryGetAttribute<T>(this MemberInfo value, out T attribute) where T: Attribute
    {
        attribute = default;
        // A null member, as FirstOrDefault gives when no member matches, leaves attribute null and
        // returns false.
        if (value != null)
            attribute = Attribute.GetCustomAttribute(value, typeof(T)) as T;
            
        return attribute != null;
    }
}
