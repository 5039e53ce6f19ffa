/// <summary>
/// Two fence variants that can be chosen for the lot.
/// </summary>
public enum FenceState
{
	Fence1,
	Fence2
}
