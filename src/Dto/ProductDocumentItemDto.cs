/*
 * A product summary for a document item; IsWeighted selects which quantity DocumentItemLoadedDto
 * uses.
 */
namespace Oblevel.NextFIS.Shared.Dto;

public class ProductDocumentItemDto
{
    public int Id { get; set; }
    public string ProductCode { get; set; }
    public string ProductName { get; set; }
    public bool IsWeighted { get; set; }
    public bool IsMix { get; set; }
}
