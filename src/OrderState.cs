/// <summary>
/// Whether a car arrived for service (Order) or for sale.
/// </summary>
public enum OrderState
{
	Order,
	Sale
}
