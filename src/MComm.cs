using System;
using System.Net.Sockets;

/// <summary>
/// The client's connection to the game server: sends messages framed as MsgHead writes them, and
/// splits what arrives into messages that it hands to MsgHandlers.HandleMsg.
/// </summary>
public class MComm
{
	public static readonly MComm CommIns = new MComm();

	/// <summary>The target id that every message head carries.</summary>
	public uint m_udpTgtID;

	/// <summary>Set while a game mode plays against a simulated server.</summary>
	public bool UseSimServer;

	private TcpClient m_tcp;
	private NetworkStream m_stream;
	private readonly byte[] m_rcvBuf = new byte[64 * 1024];
	private int m_rcvLen;
	private readonly byte[] m_msgBuf = new byte[64 * 1024];
	private bool m_isEncrypt;

	public bool IsConnected { get { return m_tcp != null && m_tcp.Connected; } }

	/// <summary>Opens the TCP connection; onConnected hears whether it opened.</summary>
	public bool InitComm(string ip, int port, Action<bool> onConnected)
	{
		Close();
		try
		{
			m_tcp = new TcpClient();
			m_tcp.NoDelay = true;
			m_tcp.Connect(ip, port);
			m_stream = m_tcp.GetStream();
		}
		catch (SocketException e)
		{
			Logger.LogError("InitComm " + ip + ":" + port + " failed: " + e.Message);
			Close();
		}
		if (onConnected != null)
			onConnected(IsConnected);
		return IsConnected;
	}

	public void Close()
	{
		if (m_tcp != null)
			m_tcp.Close();
		m_tcp = null;
		m_stream = null;
		m_rcvLen = 0;
		m_isEncrypt = false;
	}

	/// <summary>Sends the account's login: its name and its hashed password.</summary>
	public bool StartLoginProcedure(string userName, string userPassword, EPlatformType platform, string token)
	{
		string hashed = string.Empty;
		MsgHead.hash_passwd(userName, userPassword, ref hashed);
		CGMobileLogin login = new CGMobileLogin();
		login.accountName = userName;
		login.passWord = hashed;
		return SendMsg(login, false);
	}

	public bool StartLoginProcedure(string userName, string userPassword, EPlatformType platform, string token, string platformId)
	{
		return StartLoginProcedure(userName, userPassword, platform, token);
	}

	/// <summary>Sends the message's bytes; false when there is no connection or it broke.</summary>
	public bool SendMsg(MsgBase msg, bool isResend)
	{
		if (!IsConnected)
			return false;
		if (isResend)
			msg.PrepareForResend();
		try
		{
			m_stream.Write(msg.GetBytes(), 0, msg.GetMsgLen());
			return true;
		}
		catch (System.IO.IOException e)
		{
			Logger.LogError("SendMsg " + msg.GetType().Name + " failed: " + e.Message);
			Close();
			return false;
		}
	}

	/// <summary>Reads what has arrived and dispatches every whole message in it; a part of a
	/// message waits for the next read.</summary>
	public void NetUpdate()
	{
		if (!IsConnected)
			return;
		try
		{
			while (m_tcp.Available > 0 && m_rcvLen < m_rcvBuf.Length)
				m_rcvLen += m_stream.Read(m_rcvBuf, m_rcvLen, m_rcvBuf.Length - m_rcvLen);
		}
		catch (System.IO.IOException e)
		{
			Logger.LogError("NetUpdate failed: " + e.Message);
			Close();
			return;
		}

		int offset = 0;
		while (m_rcvLen - offset >= 2)
		{
			ushort len = 0, cmd = 0;
			uint seq = 0;
			ushort rawLen = BitConverter.ToUInt16(m_rcvBuf, offset);
			bool wasEncrypt = m_isEncrypt;
			bool got = m_isEncrypt
				? MsgHead.TryGetMsgHeadDecrypt(m_rcvBuf, offset, m_rcvLen - offset, m_msgBuf, ref len, ref seq, ref cmd)
				: MsgHead.TryGetMsgHead(m_rcvBuf, offset, m_rcvLen - offset, m_msgBuf, ref len, ref seq, ref cmd, ref m_isEncrypt);
			if (!got)
				break;
			offset += rawLen;
			// The start-of-encryption packet carries no message.
			if (!wasEncrypt && m_isEncrypt)
				continue;
			MsgHandlers.HandleMsg(this, cmd, len, m_msgBuf, 0);
		}
		Buffer.BlockCopy(m_rcvBuf, offset, m_rcvBuf, 0, m_rcvLen - offset);
		m_rcvLen -= offset;
	}
}
