using System;

/// <summary>
/// The client space: 14 bytes the server keeps for the client, at the positions EClientSpacePos
/// names: the main guide achieved as a short at 0, a flag a byte at 3 to 8, and the branch guides
/// 10001 to 10032 as bits at 10 to 13.
/// </summary>
public class ClientSpaceInfo : TSingleton<ClientSpaceInfo>
{
	private const int FIRST_BRANCH_GUIDE = 10001;

	private byte[] m_Space = new byte[14];

	/// <summary>Takes the client space the server sent, and hands the guide its progress.</summary>
	public void Load(ClientSpace data)
	{
		Array.Copy(data.cliSpace, m_Space, m_Space.Length);
		short achieved;
		Get(EClientSpacePos.GuideAchieved, out achieved);
		TSingleton<GuideHandler>.Instance().HandleOnLoadGuideAchieved(achieved);
	}

	public void Get(EClientSpacePos pos, out short value)
	{
		value = BitConverter.ToInt16(m_Space, (int)pos);
	}

	public void Set(short value, EClientSpacePos pos)
	{
		byte[] bytes = BitConverter.GetBytes(value);
		m_Space[(int)pos] = bytes[0];
		m_Space[(int)pos + 1] = bytes[1];
	}

	/// <summary>Sends the client space to the server to keep.</summary>
	public void Save()
	{
		CGClientSpaceSaveReq msg = new CGClientSpaceSaveReq();
		Array.Copy(m_Space, msg.cliData.cliSpace, m_Space.Length);
		NetworkProxy.SendMsg(msg, false);
	}

	public bool IsHighQuality()
	{
		return m_Space[(int)EClientSpacePos.HighQuality] != 0;
	}

	public bool IsBranchGuideAchieved(int guideID)
	{
		int bit = guideID - FIRST_BRANCH_GUIDE;
		return (m_Space[(int)EClientSpacePos.BranchGuideAchieved + bit / 8] & (1 << (bit % 8))) != 0;
	}

	public void SetBranchGuideAchieved(int guideID)
	{
		int bit = guideID - FIRST_BRANCH_GUIDE;
		m_Space[(int)EClientSpacePos.BranchGuideAchieved + bit / 8] |= (byte)(1 << (bit % 8));
		Save();
	}
}
