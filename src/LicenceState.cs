/// <summary>
/// Eight car licences; Count equals 8 and None comes after it.
/// </summary>
public enum LicenceState
{
	Car1,
    Car2,
    Car3,
    Car4,
    Car5,
    Car6,
    Car7,
    Car8,

	Count,
	None
}
