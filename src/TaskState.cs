/// <summary>
/// Task kinds: Buy-prefixed career purchases, then car order tasks, then per-service tasks named
/// like ServiceState. TaskItem strips "Buy" to find Career icons and matches these names for Order
/// icons.
/// </summary>
public enum TaskState
{
	BuyPaint,
	BuyWorkshopChassis,
	BuyWashHoover,
	BuyPaintDetail,
	BuyLicence3,

	BuyWorkshopEngine,
	BuyTunning,
	BuyWashWax,
	BuyLicence4,
	BuyPaintGraffiti,
	BuyLicence5,
	BuyTunningSuspension,
	BuyLicence6,
	BuyWorkshopElectricity,
	BuyLicence7,
	BuyTunningRim,
	BuyTunningSpoiler,
	
	BuyArea,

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
