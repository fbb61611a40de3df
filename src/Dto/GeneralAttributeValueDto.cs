/*
 * Holds a value together with an Exists flag, so a missing attribute differs from one with a null
 * or default value.
 */
using System.ComponentModel.DataAnnotations;

namespace Oblevel.NextFIS.Shared.Dto;

public class GeneralAttributeValueDto<T>
{
    /// <summary>
    /// Callers must go through Create or CreateNotExists, which keep Exists consistent.
    /// </summary>
    private GeneralAttributeValueDto()
    {
    }

    public T Value { get; private set; }
    public bool Exists { get; private set; }

    public static GeneralAttributeValueDto<T> Create(T value)
    {
        return new GeneralAttributeValueDto<T>
        {
            Value = value,
            Exists = true
        };
    }

    public static GeneralAttributeValueDto<T> CreateNotExists()
    {
        return new GeneralAttributeValueDto<T>
        {
            Exists = false
        };
    }

}
