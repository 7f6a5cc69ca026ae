// The newbie guide's part of the server stand-in: keeps each account's client space (sent when
// the account signs in, replaced when the client saves it), the guides each player finished (each
// told on its console), and answers a skill unlock.
using System;
using System.Collections.Generic;

public partial class GameServer
{
    readonly Dictionary<string, byte[]> m_ClientSpaces = new Dictionary<string, byte[]>();
    readonly Dictionary<string, List<uint>> m_FinishedGuides = new Dictionary<string, List<uint>>();

    /// <summary>The guides the account finished, in order.</summary>
    public uint[] FinishedGuides(string account)
    {
        lock (m_FinishedGuides)
            return m_FinishedGuides.TryGetValue(account, out List<uint> ids) ? ids.ToArray() : new uint[0];
    }

    /// <summary>The account's client space as last saved (all zero before).</summary>
    public byte[] ClientSpaceOf(string account)
    {
        lock (m_ClientSpaces)
            return m_ClientSpaces.TryGetValue(account, out byte[] space) ? (byte[])space.Clone() : new byte[ClientSpace.GetMsgLen()];
    }

    IEnumerable<MsgBase> AnswerGuide(ushort cmd, byte[] msg, ushort msgLen)
    {
        switch (cmd)
        {
            case CGAccountNamePassword.wCmd:
                CGAccountNamePassword account = new CGAccountNamePassword();
                account.FromByteArray(msg, 0, msgLen);
                GCClientSpaceRst space = new GCClientSpaceRst();
                space.qryRst = true;
                space.cliData.cliSpace = ClientSpaceOf(account.name);
                return new MsgBase[] { space };
            case CGClientSpaceSaveReq.wCmd:
                CGClientSpaceSaveReq save = new CGClientSpaceSaveReq();
                save.FromByteArray(msg, 0, msgLen);
                lock (m_ClientSpaces) m_ClientSpaces[Player] = save.cliData.cliSpace;
                return new MsgBase[0];
            case CGMobileGuideFinish.wCmd:
                CGMobileGuideFinish finish = new CGMobileGuideFinish();
                finish.FromByteArray(msg, 0, msgLen);
                lock (m_FinishedGuides)
                {
                    if (!m_FinishedGuides.ContainsKey(Player)) m_FinishedGuides[Player] = new List<uint>();
                    m_FinishedGuides[Player].Add(finish.guideID);
                }
                Console.WriteLine(Player + " finished guide " + finish.guideID);
                return new MsgBase[0];
            case CGUnlockSkill.wCmd:
                GCUnlockSkill unlock = new GCUnlockSkill();
                unlock.result = (int)ResultCode.RESULT_OPER_SKILL_UNLOCK_SUCCESS;
                return new MsgBase[] { unlock };
            default:
                return null;
        }
    }
}
