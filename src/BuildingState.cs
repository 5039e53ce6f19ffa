/// <summary>
/// Building kinds on the lot, followed by Count and None.
/// </summary>
public enum BuildingState
{
	Office,
	Parking,
	Workshop,
	Wash,
	Paint,
	Tunning,
	
	Count,
	None,
}
