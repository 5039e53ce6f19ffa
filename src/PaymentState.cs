/// <summary>
/// In-app purchases: six diamond packs plus AdvertisementOff, then Count, None.
/// </summary>
public enum PaymentState
{
    Diamonds_1,
    Diamonds_2,
    Diamonds_3,
    Diamonds_4,
    Diamonds_5,
    Diamonds_6,
    
    AdvertisementOff,

	Count,
	None
}
