/// <summary>
/// Connection status for the Facebook link, in three states.
/// </summary>
public enum FacebookConnectionState
{
	Connecting,
    Connected,
	Disconnected
}
