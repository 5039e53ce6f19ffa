/// <summary>
/// Four advertising options, followed by a Count marker and None.
/// </summary>
public enum AdvertisingState
{
    Advertising_1,
    Advertising_2,
    Advertising_3,
    Advertising_4,

    Count,
    None
}
