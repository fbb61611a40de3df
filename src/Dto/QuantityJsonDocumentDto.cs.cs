/*
 * Plain data carrier pairing a batch name and expiration date with a product id.
 */
using System;

namespace Oblevel.NextFIS.Shared.Dto
{
    public class BatchDocumentItemDto
    {
        public int Id { get; set; }
        public string? BatchName { get; set; }
        public DateTime ExpirationDate { get; set; }
        public int ProductId { get; set; }
    }
}
