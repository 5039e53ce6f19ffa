/// <summary>
/// Stages of an arriving car, from absent to leaving.
/// </summary>
public enum CarNewState
{
	No,
	Ready,
	Driving,
    Waiting,
    Leaving
}
