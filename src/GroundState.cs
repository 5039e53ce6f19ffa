/// <summary>
/// Ground surface options: concrete or asphalt, in that order.
/// </summary>
public enum GroundState
{
	Concrete,
	Asphalt
}
