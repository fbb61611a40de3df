using System;
using System.Collections.Generic;
using Oblevel.NextFIS.Shared.Dto;

namespace Oblevel.NextFIS.Shared.Domain.Services;

public static class TaskAttributeJsonService
{
    /// <summary>
    /// The types that a task attribute stores as a JSON document.
    /// </summary>
    public static IEnumerable<Type> GetJsonTypes()
    {
        return [typeof(DocumentItemLoadedDto), typeof(UniqueItemProductAmountDto)];
    }
}
