/// <summary>
/// The game data events the screens and modes listen to.
/// </summary>
public class GlobalEvent : TSingleton<GlobalEvent>
{
	/// <summary>
	/// Each delegate's parameters match its raising method's, so a handler must take the same
	/// values in the same order as PetRevengeRst passes them on.
	/// </summary>
	public delegate void PetRevengeRstDelegate(bool result, int seqId, int fragmentId, int num);
	public event PetRevengeRstDelegate OnPetRevengeRst;

	/// <summary>The server's answer to a revenge fight: won or not, the entry, and the soul fragments taken back.</summary>
	public void PetRevengeRst(bool result, int seqId, int fragmentId, int num)
	{
		// An event with no subscribers is null, so this check makes raising it a no-op when nobody
		// listens; with several subscribers, each handler runs in the order it was added.
		if (OnPetRevengeRst != null)
			OnPetRevengeRst(result, seqId, fragmentId, num);
	}
	public delegate void EquipMyAstrologyHandler(int result, uint from_Astrology, uint from_Grid, uint to_Astrology, uint to_Grid);
	public event EquipMyAstrologyHandler OnEquipMyAstrology;
	/// <summary>
	/// The result code and both the source and target astrology and grid values go through
	/// unchanged; nothing here checks them, so what the result means is left to the handlers.
	/// </summary>
	public void EquipMyAstrology(int result, uint from_Astrology, uint from_Grid, uint to_Astrology, uint to_Grid)
	{
		if (OnEquipMyAstrology != null)
			OnEquipMyAstrology(result, from_Astrology, from_Grid, to_Astrology, to_Grid);
	}
	public delegate void ReconnnectedCallbackHandler();
	public event ReconnnectedCallbackHandler OnReconnnectedCallback;
	public delegate void PetBaseRstHandler(int operateType, byte petIndex, byte fightingIndex, int rst, byte newEvolutionLevel);
	public event PetBaseRstHandler OnPetBaseRstHandler;
	/// <summary>
	/// petIndex, fightingIndex and newEvolutionLevel are bytes, so a caller holding wider integers
	/// must narrow them before raising.
	/// </summary>
	public void PetBaseRst(int operateType, byte petIndex, byte fightingIndex, int rst, byte newEvolutionLevel)
	{
		if (OnPetBaseRstHandler != null)
			OnPetBaseRstHandler(operateType, petIndex, fightingIndex, rst, newEvolutionLevel);
	}
	public delegate void ItemStoneOperateRstHandler(ItemInMsg_CSharp item, int rst, int region, byte slot);
	public event ItemStoneOperateRstHandler OnItemStoneOperateRst;
	public void ItemStoneOperateRst(ItemInMsg_CSharp item, int rst, int region, byte slot)
	{
		if (OnItemStoneOperateRst != null)
			OnItemStoneOperateRst(item, rst, region, slot);
	}
	public delegate void UpdateQualityResHandler(uint limbGroup, uint holeIdx, int quality, int result);
	public event UpdateQualityResHandler OnUpdateQualityRes;
	/// <summary>
	/// Forwards all four values as given; the raise runs synchronously, so every handler has
	/// finished before this method returns.
	/// </summary>
	public void UpdateQualityRes(uint limbGroup, uint holeIdx, int quality, int result)
	{
		if (OnUpdateQualityRes != null)
			OnUpdateQualityRes(limbGroup, holeIdx, quality, result);
	}
	public delegate void UpdateMayaAttResHandler(CacheAddMayaAtt cacheAddMayaAtt, int result);
	public event UpdateMayaAttResHandler OnUpdateMayaAttRes;
	/// <summary>
	/// Hands on the CacheAddMayaAtt argument with the result code; nothing in this class stores it.
	/// </summary>
	public void UpdateMayaAttRes(CacheAddMayaAtt cacheAddMayaAtt, int result)
	{
		if (OnUpdateMayaAttRes != null)
			OnUpdateMayaAttRes(cacheAddMayaAtt, result);
	}
	public delegate void AddAstrologyFloorHandler(int result, uint curGetAstrology, uint fromFloor, uint toFloor, uint curDecNum);
	public event AddAstrologyFloorHandler OnAddAstrologyFloor;
	public void AddAstrologyFloor(int result, uint curGetAstrology, uint fromFloor, uint toFloor, uint curDecNum)
	{
		if (OnAddAstrologyFloor != null)
			OnAddAstrologyFloor(result, curGetAstrology, fromFloor, toFloor, curDecNum);
	}
	public delegate void GetAstrologyCurFloorHandler(int result, uint astrologyID, int gridNumInCache, uint curFloor);
	public event GetAstrologyCurFloorHandler OnGetAstrologyCurFloor;
	public void GetAstrologyCurFloor(int result, uint astrologyID, int gridNumInCache, uint curFloor)
	{
		if (OnGetAstrologyCurFloor != null)
			OnGetAstrologyCurFloor(result, astrologyID, gridNumInCache, curFloor);
	}
	public delegate void FromCacheToBagInAstrologyHandler(int result);
	public event FromCacheToBagInAstrologyHandler OnFromCacheToBagInAstrology;
	public void FromCacheToBagInAstrology(int result)
	{
		// Only a result code is passed, so a handler that needs more state must look it up itself.
		if (OnFromCacheToBagInAstrology != null)
			OnFromCacheToBagInAstrology(result);
	}
	public delegate void WingLevelUpRstHandler(int rst, ushort wingType, uint bless, uint currentLevelCostCount, uint currentLevelFailCount);
	public event WingLevelUpRstHandler OnWingLevelUpRst;
	public void WingLevelUpRst(int rst, ushort wingType, uint bless, uint currentLevelCostCount, uint currentLevelFailCount)
	{
		if (OnWingLevelUpRst != null)
			OnWingLevelUpRst(rst, wingType, bless, currentLevelCostCount, currentLevelFailCount);
	}
	public delegate void EquipSkillHandler(int result, uint equipSkillPos, uint equipSkillID, int skllPage);
	public event EquipSkillHandler OnEquipSkill;

	/// <summary>
	/// skllPage is an int while the position and skill id are uints; handlers must declare the same
	/// types.
	/// </summary>
	public void EquipSkill(int result, uint equipSkillPos, uint equipSkillID, int skllPage)
	{
		if (OnEquipSkill != null)
			OnEquipSkill(result, equipSkillPos, equipSkillID, skllPage);
	}

	public delegate void BuyMallGoodsRstDelegate(bool auto, int result, uint goodId, uint goodCount);
	public event BuyMallGoodsRstDelegate OnBuyMallGoodsRst;

	public void BuyMallGoodsRst(bool auto, int result, uint goodId, uint goodCount)
	{
		if (OnBuyMallGoodsRst != null)
			OnBuyMallGoodsRst(auto, result, goodId, goodCount);
	}
	/// <summary>The recharge packs came; the recharge state (month card) came; the VIP total changed.</summary>
	public event System.Action OnRechargeListUpdateDelegate;
	/// <summary>
	/// These use System.Action, so subscribers need no named delegate type. GamePayManager raises
	/// RechargeListUpdate after refilling m_RechargeList and RechargeSysInfoRst after setting the
	/// month card fields, so handlers can read those new values.
	/// </summary>
	public event System.Action OnRechargeSysInfoRstDelegate;
	public event System.Action<uint> OnVipTotalChargeChangeDelegate;

	public void RechargeListUpdate()
	{
		if (OnRechargeListUpdateDelegate != null)
			OnRechargeListUpdateDelegate();
	}

	public void RechargeSysInfoRst()
	{
		if (OnRechargeSysInfoRstDelegate != null)
			OnRechargeSysInfoRstDelegate();
	}

	/// <summary>
	/// The total is only passed along and no field here keeps it, so a listener that subscribes
	/// after the raise never sees it.
	/// </summary>
	public void VipTotalChargeChange(uint total)
	{
		if (OnVipTotalChargeChangeDelegate != null)
			OnVipTotalChargeChangeDelegate(total);
	}

	public delegate void PassAbyssLevelResHandler(uint uiLevel, bool bSuccess);
	public event PassAbyssLevelResHandler OnPassAbyssLevelRes;

	/// <summary>
	/// Raised with the abyss level and whether it was passed; like the rest, it calls handlers
	/// directly, with no queue or delay.
	/// </summary>
	public void PassAbyssLevelRes(uint uiLevel, bool bSuccess)
	{
		if (OnPassAbyssLevelRes != null)
			OnPassAbyssLevelRes(uiLevel, bSuccess);
	}
}
