/*
 * Drives one row of a pet revenge list. RefreshInfo copies a PetRevengeData into the row's widgets
 * and uses isRevenge, hasRevenge and soulNum to choose the description text, whether the soul info
 * shows and whether the button shows. The data is kept so that ButtonOnClick, bound only while a
 * revenge is still open, can build a remote player and pet record from it and start a revenge pet
 * fight.
 */
using UnityEngine;

/// <summary>
/// 复仇对象元素控件
/// </summary>
public class PetRevengeElement : MonoBehaviour {
	
	/// <summary>
	/// 当前数据
	/// </summary>
	public PetRevengeData data;
	/// <summary>
	/// 玩家级别文本
	/// </summary>
	public UILabel m_playerLevelLabel;
	/// <summary>
	/// 玩家名文本
	/// </summary>
	public UILabel m_playerName;
	/// <summary>
	/// 玩家图标
	/// </summary>
	public UISprite m_playerIcon;
	/// <summary>
	/// 宠物等级文本
	/// </summary>
	public UILabel m_petLevelLabel;
	/// <summary>
	/// 宠物图标
	/// </summary>
	public UISprite m_petIcon;
	/// <summary>
	/// 宠物边框
	/// </summary>
	public UISprite m_petBorder;
	/// <summary>
	/// 复仇说明文本
	/// </summary>
	public UILabel m_revengeDescLabel;
	/// <summary>
	/// 魂魄图标
	/// </summary>
	public UISprite m_soulIcon;
	/// <summary>
	/// 魂魄数量文本
	/// </summary>
	public UILabel m_soulNumLabel;
	/// <summary>
	/// 魂魄前数字文本
	/// </summary>
	public UILabel m_soulAlphaNumLabel;
	/// <summary>
	/// 复仇按钮
	/// </summary>
	public UIButton m_revengeButton;
	/// <summary>
	/// 复仇按钮文本
	/// </summary>
	public UILabel m_revengeButtonLabel;
    public Transform m_TransSoulInfo;
    public UISprite m_starVis;
	/// <summary>
	/// 刷新信息
	/// </summary>
	public void RefreshInfo(PetRevengeData petData)
	{
		// Kept for ButtonOnClick, which reads seqId, petCfg and petEvo from it when the button is
		// pressed.
		data = petData;
		m_playerLevelLabel.text = data.level.ToString();
		m_playerName.text = data.targetName;
		m_playerIcon.spriteName = GUIHelper.GetSquareIconName(data.job);
		// Pet level, icon and star are set only when petCfg exists; without a config these widgets
		// keep whatever an earlier refresh put there.
		if (data.petCfg != null)
		{
			m_petLevelLabel.text = data.petCfg.level.ToString();
			m_petIcon.spriteName = data.petCfg.iconHeadName;
            m_starVis.spriteName = data.petCfg.star.ToString();
            // The star sprite is first reset to its native size, then shrunk to 70 percent and
            // truncated, so a 40 by 24 sprite becomes 28 by 16.
            m_starVis.MakePixelPerfect(); 
            m_starVis.width = (int)(m_starVis.width * 0.7);
            m_starVis.height = (int)(m_starVis.height * 0.7);
		}
		if (data.petCfg != null)
		{
			m_petBorder.color = DragonData.GetRankColor(data.petCfg.rank);
		}
		m_soulIcon.spriteName = PetUI.GetSoulChipSprite(data.soulType);
		m_soulAlphaNumLabel.text = data.alphaNum;
		m_soulNumLabel.text = data.soulNum.ToString();
		// 当前已做过反击
		if (data.isRevenge)
		{
            m_revengeDescLabel.text = GUIHelper.ParseStringTable(1050626);
            m_revengeButtonLabel.enabled = true;
			// With hasRevenge set the button is hidden; otherwise it is shown and its click is
			// bound to ButtonOnClick.
			if (data.hasRevenge)
			{
				m_revengeButtonLabel.enabled = true;
				GUIHelper.ShowActive(m_revengeButton.transform, false);
			}
			else
			{
				m_revengeButtonLabel.enabled = false;
				GUIHelper.ShowActive(m_revengeButton.transform, true);
				GUIHelper.RegistButtonEvent(m_revengeButton.gameObject, ButtonOnClick);
			}
            GUIHelper.ShowActive(m_TransSoulInfo,true);
		}
		// 未被偷袭
		else
		{
			// 灵魂碎片数量为0
			if (0 == data.soulNum)
			{
                m_revengeDescLabel.text = GUIHelper.ParseStringTable(1050627);
                GUIHelper.ShowActive(m_TransSoulInfo,false);
			}
			else
			{
                m_revengeDescLabel.text = GUIHelper.ParseStringTable(1050628);
                GUIHelper.ShowActive(m_TransSoulInfo,true);
			}
            // In this branch the revenge button is always hidden and its label disabled, whatever
            // the soul count.
            GUIHelper.ShowActive(m_revengeButton.transform, false);
            m_revengeButtonLabel.enabled = false;
		}
	}

	/// <summary>
	/// 复仇按钮点击回调
	/// </summary>
	private void ButtonOnClick(GameObject go)
	{
		RemotePlayerInfo remoteInfo = new RemotePlayerInfo();
		// The target is identified by seqId; the pet type comes from petCfg.id narrowed to ushort,
		// and the evolution level from petEvo narrowed to byte.
		remoteInfo.playerID = this.data.seqId;
		// 构造宠物数据
		PetData petData = new PetData();
		if (null != data.petCfg)
        {
			petData.petType = (ushort)data.petCfg.id;
			
			if ( Logger.ms_bEnabled )
			{
				Logger.Log(string.Format("petRevenge data.petCfg.id:{0} remoteInfo.playerID:{1}", data.petCfg.id, data.seqId));
			}
		}
        else 
        {
			if ( Logger.ms_bEnabled )
			{
				Logger.Log("petRevenge data.petCfg is null!");
			}
		}
		petData.evolutionLevel = (byte)data.petEvo;
		
		Helper.m_sPetFightType = Helper.E_PET_FIGHT_TYPE.REVENGE;
		
		// The download URL is looked up by the pet type set just above, so it has to come after
		// the petCfg branch.
		PetManager.Instance().fightingPetUrl = PetManager.Instance().getPetDownloadUrl(petData.petType);
		
		// The fight is against this one player alone, as a plunder's is.
		PlayerInfoManager.Instance().Dict.Clear();
		// Fight type, pet URL and the one-entry player dictionary are all set before the current
		// UI is cleared and PetSoulFight is called.
		PlayerInfoManager.Instance().AddRemotePlayerInfo(remoteInfo, 1f, petData, null);
		CommonUIManager.Instance().ClearCurManager();
		Helper.PetSoulFight();
	}
}
