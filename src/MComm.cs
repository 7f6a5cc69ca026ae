/// <summary>
/// The client's connection to the game server.
/// </summary>
public class MComm
{
	public static readonly MComm CommIns = new MComm();

	/// <summary>The target id that every message head carries.</summary>
	public uint m_udpTgtID;
}
