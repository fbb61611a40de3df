/*
 * Links an item Id and a product Id to a quantity.
 */
namespace Oblevel.NextFIS.Shared.Dto
{
	public class UniqueItemProductAmountDto
	{
		public int Id { get; set; }
		public int ProductId { get; set; }
		public QuantityDto Quantity { get; set; }
	}
}
