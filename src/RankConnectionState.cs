/// <summary>
/// Connection status for the ranking service, in three states.
/// </summary>
public enum RankConnectionState
{
	Connecting,
    Connected,
	Disconnected
}
