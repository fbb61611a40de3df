/*
 * One document item with its required and loaded quantities and its product and batch details,
 * which works out how much is still left to load.
 */
using System;

namespace Oblevel.NextFIS.Shared.Dto;

public class DocumentItemLoadedDto
{
    public int DocumentId { get; set; }
    public int Id { get; set; }
    public int ProductId { get; set; }
    public int? BatchId { get; set; }
    public DateTime? ExpirationDateMin { get; set; }
    public DateTime? ExpirationDateMax { get; set; }
    public QuantityDto PrimaryQuantity { get; set; }
    public QuantityDto SecondaryQuantity { get; set; }
    public decimal PrimaryAmountLoaded { get; set; }
    public decimal SecondaryAmountLoaded { get; set; }
    public ProductDocumentItemDto Product { get; set; }
    public BatchDocumentItemDto Batch { get; set; }

    public decimal GetMissingAmount()
    {
        // Weighted products use the secondary quantity, others the primary. For example, primary
        // 10 with 4 loaded gives 6. The result is negative when too much was loaded. Product and
        // the chosen quantity must be set.
        return !Product.IsWeighted
            ? PrimaryQuantity.Amount - PrimaryAmountLoaded
            : SecondaryQuantity.Amount - SecondaryAmountLoaded;
    }
}
