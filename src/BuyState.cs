/// <summary>
/// Purchasable items; buildings first, then lot extras, then Count and None.
/// </summary>
public enum BuyState
{
	Parking,
	Workshop,
	Paint,
	Wash,
	Tunning,

	Billboard,
	Fence,
	Ground,
	Area,

	Count,
	None
}
