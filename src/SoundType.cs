/// <summary>
/// Sound effects for services, horns and interface feedback such as touches.
/// </summary>
public enum SoundType
{
	WorkshopWheel,
	WorkshopEngine,
	WorkshopElectricity,
	
	WashCar,
	WashHoover,
	WashWax,

	PaintColor,
	PaintDetail,
	
	TunningEngine,
	
	Horn,
	Horn2,
	
	EndServices,
	CarFinished,

	TouchSound,
	Done,
	Info
}
