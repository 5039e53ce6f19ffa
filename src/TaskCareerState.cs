/// <summary>
/// Career task kinds: buildings, services, licences and area, then Count.
/// </summary>
public enum TaskCareerState
{
	Building,
	Service,
	Licence,
	Area,

	Count,
	None
}
