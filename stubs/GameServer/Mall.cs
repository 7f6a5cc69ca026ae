// The server stand-in's mall, bag and Maya: each player's money, bag and Maya holes, kept in
// memory; buying from the mall table Config/itemmall and raising an energy hole's quality.
using System.Collections.Generic;

public partial class GameServer
{
    /// <summary>One player's money, bag (item type and count by slot) and Maya holes.</summary>
    public class MallState
    {
        public uint Red = 100, Blue = 300, Honor = 50, SacredSeal = 100;
        public int Medal;
        public readonly Dictionary<int, uint[]> Bag = new Dictionary<int, uint[]> { { 0, new uint[] { 1001, 3 } }, { 1, new uint[] { 1002, 1 } } };
        /// <summary>Quality by limb group and hole; holes 4 and 5 of each part are locked.</summary>
        public readonly int[,] Quality = new int[5, 6];
    }

    public const int BagSlots = 55;
    static readonly E_PROPERTY[] s_MayaProps = { E_PROPERTY.ATK, E_PROPERTY.DEF, E_PROPERTY.MAX_HP, E_PROPERTY.CRI, E_PROPERTY.CRI_ADD, E_PROPERTY.HIT };
    readonly Dictionary<string, MallState> m_Mall = new Dictionary<string, MallState>();

    /// <summary>The state of the player who logged in last.</summary>
    public MallState Mall { get { return MallOf(Player); } }

    public MallState MallOf(string account) { return StateOf(m_Mall, account, () => new MallState()); }

    IEnumerable<MsgBase> AnswerMall(ushort cmd, byte[] msg, ushort msgLen)
    {
        MallState s = Mall;
        lock (s)
        {
            switch (cmd)
            {
                case CGMobileBuyMallGoodsReq.wCmd:
                    CGMobileBuyMallGoodsReq buy = new CGMobileBuyMallGoodsReq();
                    buy.FromByteArray(msg, 0, msgLen);
                    int slot = -1;
                    EBuyMallGoodsResponseCode code = Buy(s, buy, ref slot);
                    List<MsgBase> replies = new List<MsgBase>();
                    if (code == EBuyMallGoodsResponseCode.E_BMGRC_SUCCESS)
                    {
                        replies.Add(RoleDetail(s));
                        replies.Add(BagList(s, slot / BagManager.BAG_SIZE));
                    }
                    replies.Add(new GCMobileBuyMallGoodsRst { responseCode = (int)code, autoBuyGoods = buy.autoBuyGoods, goodsId = buy.goodsId, goodsCount = buy.goodsCount });
                    return replies;
                case CGGetMayaDataReq.wCmd:
                    List<MsgBase> limbs = new List<MsgBase>();
                    for (int limb = 0; limb < 5; limb++)
                    {
                        GCGetMayaDataRes res = new GCGetMayaDataRes { limbGroup = limb };
                        for (int hole = 0; hole < 6; hole++)
                        {
                            res.holeList[hole].isLock = hole >= 4;
                            res.holeList[hole].quality = s.Quality[limb, hole];
                            for (int k = 0; k < 3; k++)
                            {
                                res.holeList[hole].attribute[k].attribute = (uint)s_MayaProps[(limb + hole + k) % s_MayaProps.Length];
                                res.holeList[hole].attribute[k].attributeVal = 100 * (limb + 1) + 10 * hole + k;
                            }
                        }
                        limbs.Add(res);
                    }
                    return limbs;
                case CGUpdateQualityReq.wCmd:
                    CGUpdateQualityReq up = new CGUpdateQualityReq();
                    up.FromByteArray(msg, 0, msgLen);
                    GCUpdateQualityRes upRes = new GCUpdateQualityRes { limbGroup = (uint)up.limbGroup, holeIdx = up.holeIdx };
                    if (up.limbGroup < 0 || up.limbGroup >= 5 || up.holeIdx >= 4) upRes.result = (int)E_CLI_MAYA_MSG.NEED_ACTIVE_FONT_LAYER;
                    else if (s.Quality[up.limbGroup, up.holeIdx] >= (int)MayaQuality.MQ_ORANGE) upRes.result = (int)E_CLI_MAYA_MSG.CURRENT_SLOT_ALL_IS_MAX;
                    else s.Quality[up.limbGroup, up.holeIdx]++;
                    upRes.quality = upRes.result == 0 ? s.Quality[up.limbGroup, up.holeIdx] : 0;
                    return new MsgBase[] { upRes };
            }
        }
        return null;
    }

    /// <summary>Takes the goods' price in its mall's currency and puts the items in the bag:
    /// on the stack of the same item, else in the first empty slot.</summary>
    EBuyMallGoodsResponseCode Buy(MallState s, CGMobileBuyMallGoodsReq buy, ref int slot)
    {
        ItemMallConfig cfg = ItemMallConfigManager.Instance().GetConfigByIndex((int)buy.goodsId);
        if (cfg == null || buy.goodsCount == 0 || cfg.ItemId != buy.itemId) return EBuyMallGoodsResponseCode.E_BMGRC_INVALID_REQ_PARAM;
        if (cfg.VipLev > VipLevel(PayOf(Player).TotalRecharge)) return EBuyMallGoodsResponseCode.E_BMGRC_NO_ENOUGH_VIP_LEVEL;
        uint price = (uint)(cfg.UnitPrice * buy.goodsCount * (cfg.Marke == 1 ? cfg.Discount / 100f : 1f));
        slot = BagSlot(s, (uint)cfg.ItemId);
        if (slot < 0) return EBuyMallGoodsResponseCode.E_BMGRC_NO_ENOUGH_SPACE;
        switch ((E_ItemMallType)cfg.StoreType)
        {
            case E_ItemMallType.Honor:
                if (s.Honor < price) return EBuyMallGoodsResponseCode.E_BMGRC_LACK_HONOUR;
                s.Honor -= price;
                break;
            case E_ItemMallType.Medal:
                if (s.Medal < price) return EBuyMallGoodsResponseCode.E_BMGRC_LACK_MEDAL;
                s.Medal -= (int)price;
                break;
            case E_ItemMallType.SacredSeal:
                if (s.SacredSeal < price) return EBuyMallGoodsResponseCode.E_BMGRC_LACK_SACRED_SEAL;
                s.SacredSeal -= price;
                break;
            case E_ItemMallType.BlueCrystal:
                if (s.Blue < price) return EBuyMallGoodsResponseCode.E_BMGRC_LACK_CRYSTAL;
                s.Blue -= price;
                break;
            default:
                // Red first, blue for the rest.
                if (s.Red + s.Blue < price) return EBuyMallGoodsResponseCode.E_BMGRC_LACK_CRYSTAL;
                uint red = System.Math.Min(s.Red, price);
                s.Red -= red;
                s.Blue -= price - red;
                break;
        }
        PutInBag(s, slot, (uint)cfg.ItemId, buy.goodsCount * (uint)cfg.Num);
        return EBuyMallGoodsResponseCode.E_BMGRC_SUCCESS;
    }

    /// <summary>The slot an item goes to: the stack of the same item, else the first empty slot;
    /// -1 when the bag is full.</summary>
    static int BagSlot(MallState s, uint itemId)
    {
        int slot = -1;
        for (int i = 0; i < BagSlots && slot < 0; i++)
            if (s.Bag.ContainsKey(i) && s.Bag[i][0] == itemId) slot = i;
        for (int i = 0; i < BagSlots && slot < 0; i++)
            if (!s.Bag.ContainsKey(i)) slot = i;
        return slot;
    }

    static void PutInBag(MallState s, int slot, uint itemId, uint count)
    {
        if (s.Bag.ContainsKey(slot)) s.Bag[slot][1] += count;
        else s.Bag[slot] = new uint[] { itemId, count };
    }

    /// <summary>The player's role detail info: his role, his VIP and his money as kept here.</summary>
    public GCRoleDetailInfo RoleDetail(MallState s)
    {
        GCRoleDetailInfo info = new GCRoleDetailInfo();
        Role role = RoleOf(Player);
        lock (m_Accounts) info.roleID = info.detailRoleInfo.basicInfo.roleID = Player != null && m_PlayerIDs.ContainsKey(Player) ? m_PlayerIDs[Player] : 0;
        info.detailRoleInfo.basicInfo.roleName = Player ?? "";
        info.detailRoleInfo.basicInfo.roleClass = role.Job;
        info.detailRoleInfo.basicInfo.roleLevel = (byte)role.Level;
        info.detailRoleInfo.vipCharged = PayOf(Player).TotalRecharge;
        info.detailRoleInfo.redCrystal = s.Red;
        info.detailRoleInfo.blueCrystal = s.Blue;
        info.detailRoleInfo.honorVal = s.Honor;
        info.detailRoleInfo.medalNum = s.Medal;
        info.detailRoleInfo.sacredSeal = s.SacredSeal;
        info.detailRoleInfo.vipLev = VipLevel(info.detailRoleInfo.vipCharged);
        return info;
    }

    /// <summary>One list of the bag: slots list * 11 to list * 11 + 10.</summary>
    public GCReceiveBagItemList BagList(MallState s, int list)
    {
        GCReceiveBagItemList msg = new GCReceiveBagItemList { ListNumber = (uint)list };
        for (int i = 0; i < BagManager.BAG_SIZE; i++)
        {
            uint[] item;
            if (!s.Bag.TryGetValue(list * BagManager.BAG_SIZE + i, out item)) continue;
            msg.itemList[i].itemType = (ushort)item[0];
            msg.itemList[i].itemDurableOrNum = item[1];
        }
        return msg;
    }
}
