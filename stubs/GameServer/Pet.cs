// The server stand-in's pet part: each account's pets (at first one, an Ember Fox, fighting), its
// revenge list (the players whose won pet soul plunder found its pet, added at the plunder's end)
// and the revenge fights' results, answered from that list.
using System.Collections.Generic;
using System.Linq;

public partial class GameServer
{
    /// <summary>The revenge entries of each account, in the order they came.</summary>
    readonly Dictionary<string, List<PetRevengeInfo>> m_Revenges = new Dictionary<string, List<PetRevengeInfo>>();
    readonly Dictionary<string, DBPetInfo> m_Pets = new Dictionary<string, DBPetInfo>();

    /// <summary>The account's pets; the first time, its fighting pet is the first pet of Config/pet_mobile.</summary>
    public DBPetInfo PetsOf(string account)
    {
        return StateOf(m_Pets, account, () =>
        {
            DBPetInfo pets = new DBPetInfo();
            pets.pets[0] = new PetData { petType = 101, evolutionLevel = 1, petMaxHp = PetConfigManager.Instance().GetPetConfig(101).hp };
            return pets;
        });
    }

    /// <summary>The end of the player's plunder of the target's pet: the souls its reward gives (its
    /// first fragment) go on the target's revenge list with the next seq id, the player's role and
    /// fighting pet; a lost plunder takes nothing.</summary>
    void Plundered(string target, GCMobileGeneralRewardNtf reward)
    {
        int fragment = System.Array.FindIndex(reward.petSoulFragment, n => n > 0);
        Role role = RoleOf(Player);
        DBPetInfo pets = PetsOf(Player);
        if (fragment < 0) return;
        lock (m_Revenges)
        {
            if (!m_Revenges.ContainsKey(target)) m_Revenges[target] = new List<PetRevengeInfo>();
            m_Revenges[target].Add(new PetRevengeInfo
            {
                seqId = (uint)(m_Revenges.Values.Sum(l => l.Count) + 1),
                roleName = Player ?? string.Empty,
                roleClass = role.Job,
                roleLevel = (byte)role.Level,
                rolePetType = pets.pets[pets.fightingPet].petType,
                rolePetEvoLevel = pets.pets[pets.fightingPet].evolutionLevel,
                plunderSoulFragmentId = (byte)fragment,
                soulFragmentNum = reward.petSoulFragment[fragment],
                isNormalPlunder = true,
            });
        }
    }

    /// <summary>The list in pages of five (one empty last page for no entries); a won revenge
    /// marks its entry avenged and gives its souls back, once.</summary>
    IEnumerable<MsgBase> AnswerPet(ushort cmd, byte[] msg, ushort msgLen)
    {
        switch (cmd)
        {
            case CGMobilePetRevengeListReq.wCmd:
                List<MsgBase> pages = new List<MsgBase>();
                lock (m_Revenges)
                {
                    List<PetRevengeInfo> list;
                    if (Player == null || !m_Revenges.TryGetValue(Player, out list)) list = new List<PetRevengeInfo>();
                    for (int page = 0; page == 0 || page * 5 < list.Count; page++)
                    {
                        GCMobilePetRevengeListRst rst = new GCMobilePetRevengeListRst();
                        rst.pageIndex = (byte)page;
                        rst.isLastPage = (page + 1) * 5 >= list.Count;
                        for (int i = 0; i < 5; i++)
                            rst.revengeList[i] = page * 5 + i < list.Count ? list[page * 5 + i] : new PetRevengeInfo { roleName = string.Empty };
                        pages.Add(rst);
                    }
                }
                return pages;
            case CGMobilePetRevengeReq.wCmd:
                CGMobilePetRevengeReq req = new CGMobilePetRevengeReq();
                req.FromByteArray(msg, 0, msgLen);
                GCMobilePetRevengeRst revenge = new GCMobilePetRevengeRst();
                revenge.revengeSeqId = req.revengeSeqId;
                lock (m_Revenges)
                {
                    List<PetRevengeInfo> list;
                    PetRevengeInfo info = Player != null && m_Revenges.TryGetValue(Player, out list) ? list.Find(x => x.seqId == req.revengeSeqId) : null;
                    if (req.revengeSucc && info != null && info.isNormalPlunder && !info.revengeFlag)
                    {
                        info.revengeFlag = true;
                        revenge.revengeSucc = true;
                        revenge.soulFragmentId = info.plunderSoulFragmentId;
                        revenge.soulFragmentNum = info.soulFragmentNum;
                    }
                }
                return new MsgBase[] { revenge };
            default:
                return null;
        }
    }
}
