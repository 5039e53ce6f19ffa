/// <summary>
/// Slots of the int[9] car look, in the order the code indexes them.
/// </summary>
public enum CarPart
{
	Car,
	Color,
	Detail,
	DetailColor,
	Graffiti,
	GraffitiColor,
	Rim,
	Spoiler,
	Dirt
}
