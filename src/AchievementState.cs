/// <summary>
/// Achievement categories covering score, money, buildings, licences, tasks, car orders and each
/// service; Count equals 26, the number of entries before it.
/// </summary>
public enum AchievementState
{
	Highscore,
	Cash,
	Points,

	Buildings,
	BuildingUpgrade,
	
	BuildingServices,
	
	Licenses,

	Tasks,
	
	Advertising,
	CarOrder,
	CarSale,
	CarSaleTrend,
	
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
	None
}
