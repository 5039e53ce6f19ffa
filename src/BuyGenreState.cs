/// <summary>
/// Purchase groups: buildings, billboards, fences, ground and area.
/// </summary>
public enum BuyGenreState
{
	Building,
	Billboard,
	Fence,
	Ground,
	Area,
	
	Count,
	None,
}
