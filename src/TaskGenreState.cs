/// <summary>
/// Task genres: Career, Order and Service, followed by Count and None.
/// </summary>
public enum TaskGenreState
{
	Career,
	Order,
	Service,

	Count,
	None
}
