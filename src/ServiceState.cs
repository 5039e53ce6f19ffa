/// <summary>
/// Services grouped by building; Count ends the real entries, then Next, None.
/// </summary>
public enum ServiceState
{
	WorkshopWheel,
	WorkshopChassis,
	WorkshopEngine,
	WorkshopElectricity,
	
	WashCar,
	WashHoover,
	WashWax,

	PaintColor,
	PaintDetail,
	PaintGraffiti,
	
	TunningEngine,
	TunningSuspension,
	TunningRim,
	TunningSpoiler,
	
	Count,
	Next,
	None
}
