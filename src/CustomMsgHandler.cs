/// <summary>
/// Takes the messages a server passes on to the scene server. No message class of the protocol
/// describes their payload, so they are only logged.
/// </summary>
public static class CustomMsgHandler
{
	public static void HandleMsg(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
	{
		Logger.Log("CustomMsgHandler: " + msgLen + " bytes from the server to the scene server");
	}
}
