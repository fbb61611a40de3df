using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Oblevel.NextFIS.Shared.Authentication;
using Oblevel.NextFIS.Shared.Exceptions;

namespace Example;

[ApiController]
[ApiVersion("1.0")]
[Route("v{version:apiVersion}/items")]
public class ItemsController : ControllerBase
{
    private static readonly List<Item> Items = [new(1, "Pallet"), new(2, "Box")];

    [HttpGet("api-key-claims")]
    [ApiKey(ApiKeyAttribute.ApiKey)]
    public IDictionary<string, string> GetApiKeyClaims() => User.Claims.ToDictionary(c => c.Type, c => c.Value);

    [HttpGet("my-claims")]
    [Authorize]
    public IDictionary<string, string> GetMyClaims() => User.Claims.ToDictionary(c => c.Type, c => c.Value);

    [HttpGet("{id:int}")]
    public Item Get(int id)
    {
        var item = Items.FirstOrDefault(i => i.Id == id);
        ErrorHelper.ValidateNotFoundException(item, id);
        return item;
    }
}

public record Item(int Id, string Name);
