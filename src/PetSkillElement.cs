/*
 * Shows the detail panel of one pet (a DragonData). RefreshCurInfo fills in name, level, force,
 * body picture, seven scaled stats, the normal and special skill rows, the owner bonus attribute
 * with its next-step increases, soul stock against activation or evolution cost, the action button
 * and the star sprites. The last refreshed pet is kept in dragon and exposed as PetData;
 * RefreshForce, SetModleView and the battle index handler read it, so RefreshCurInfo has to run
 * first. Skill rows are created lazily in the m_skillEx table and cached in m_skillVisitorList so
 * later refreshes reuse them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

//-----------------------Pet Skill Element--------------------//
public class PetSkillElement : UIIndex
{
	public bool petSkillModleShow = false;
    public UILabel m_lblName;
    public UILabel m_lblLevel;
    public UILabel m_lblRank;
    public UILabel m_lblForce;
    public UILabel m_lblPropertyTitle1;
    public UILabel m_lblPropertyValue1;
    public UILabel m_lblPropertyTitle2;
    public UILabel m_lblPropertyValue2;
    public UISprite m_petPic;
    public UISprite m_petType;
    public GameObject m_goLowSoul;
    public GameObject m_goMiddleSoul;
    public GameObject m_goHighSoul;
    public UILabel m_lblBtnActiveOrEvo;
    public Transform m_btnActiveOrEvo;
    public UITableEX m_skillEx;
    public UILabel[] m_arrLblSoul;
    public UILabel m_lblPetDan;
    public UISlider m_expSlider;
    public UILabel m_lblExpValue;
    public UILabel m_lblExtraPropety;
    public UILabel m_lblExtraPropetyAdd;
    public UILabel m_lblStatus;
    public UISprite m_bossShader;
    public UISprite m_bossBorder;
    public UISprite m_slider_flash;
    public TweenAlpha m_slider_flash_tween;
    public AnimationCurve m_slider_curve_no_level;
    public AnimationCurve m_slider_curve_level;
    public UISprite m_starLeftVi;
    public UISprite m_starRightVi;

    /// <summary>
    /// Holds the pet from the previous RefreshCurInfo call; it is compared with the incoming pet to
    /// choose the bar flash and then replaced.
    /// </summary>
    DragonData dragon;
    public DragonData PetData { get { return dragon; } }
    
    public UILabel m_pet_skill_promote_tip;
    public void RefreshCurInfo(DragonData data)
    {
        // A null pet, or one without a config, leaves both the panel and dragon untouched.
        if (data == null) return;
        if (data.cfg == null) return;

        // Bar fill is current exp over the level's exp need, so 50 of 200 gives 0.25; the flash
        // sprite spans that share of the foreground width minus 2 pixels, which is 98 on a 400
        // pixel bar.
        m_expSlider.value = ((float)data.curExp)*1f / data.cfg.exp;
        m_slider_flash.width = ((int)(m_expSlider.value * m_expSlider.foregroundWidget.width)) - 2;

        // The flash plays only when the same pet, identified by uiIndex, is refreshed again. A
        // level change uses the level curve, otherwise the no-level curve is used.
        if (dragon != null)
        {
            if (dragon.uiIndex == data.uiIndex )
            {
                if (data.cfg.level != dragon.cfg.level)
                {
                    m_slider_flash_tween.animationCurve = m_slider_curve_level;
                    m_slider_flash_tween.ResetToBeginning();
                    m_slider_flash_tween.PlayForward();
                }
                else
                {
                    m_slider_flash_tween.animationCurve = m_slider_curve_no_level;
                    m_slider_flash_tween.ResetToBeginning();
                    m_slider_flash_tween.PlayForward();
                }
            }
        }

        // This is assigned only after the comparison above, so the flash logic sees the previous
        // pet; moving it earlier would make the comparison always match the pet with itself.
        dragon = data;

        m_lblName.text = data.cfg.name + data.GetEvolutionStr();

        m_lblLevel.text = "Lv." + data.cfg.level.ToString();

        m_lblForce.text = data.force.ToString();
        m_petPic.atlas = data.iconBodyAtlas;
        m_petPic.spriteName = data.iconBodyName;
        m_bossBorder.color = data.GetEvolotionColor;
        m_bossShader.color = data.GetEvolotionColor;

        m_lblPropertyTitle1.text = data.propertyTitle1;
        m_lblPropertyTitle2.text = data.propertyTitle2;
        string strValue1 = string.Empty;
        string strValue2 = string.Empty;
        // Both strings start empty because GetPetPropertyValue appends to them.
        GetPetPropertyValue(data, ref strValue1, ref strValue2);
        m_lblPropertyValue1.text = strValue1;
        m_lblPropertyValue2.text = strValue2;

        //显示宠物技能
        m_pet_skill_promote_tip.text = GUIHelper.ParseStringTable(1003021);

        //Normal
        uint normalId = data.cfg.attack_id;
        ReactSkillConfig normalSkill = SkillConfigManager.Instance().GetSkillConfig(normalId);
        // Slot 0 is reserved for the normal attack. It is hidden when the attack has no skill
        // config, and its row is created from the table only the first time a config exists.
        if (m_skillVisitorList[0] != null)
            m_skillVisitorList[0].gameObject.SetActive(normalSkill != null);
        if (normalSkill != null)
        {
            if (m_skillVisitorList[0] == null)
                m_skillVisitorList[0] = m_skillEx.Add(string.Empty, true).GetComponent<UIVisitor>();
            UIVisitor vistor = m_skillVisitorList[0];
            vistor.sprites[0].atlas = UIAtlasManager.Ins.GetAtlas("SkillIconsAtlasRef");
            vistor.sprites[0].spriteName = "pet_normal_skill";
            vistor.labels[0].text = normalSkill.Name;
            vistor.labels[1].text = GUIHelper.GetSkillDesc(normalSkill, "ffecb4", "33ef20");
        }
        for (int k = 0; k < data.cfg.skillIdList.Length; k++)
        {
            uint tmpID = data.cfg.skillIdList[k];
            // A skill id of 0 marks a skill the pet does not have yet. Its id is then taken from
            // the config in the same group that holds skill index k, and the row is shown
            // blackened, with a label formatted from the skill name and that config's level.
            bool bActive = (tmpID != 0);
            PetConfig tempCfg = PetConfigManager.Instance().GetPetConfigWithSkillIndex(data.cfg.group_id, (uint)k);
            if (!bActive)
            {
                tmpID = tempCfg.skillIdList[k];
            }
            // Special skill k uses slot k + 1, after the normal attack; each row is added to the
            // table once and reused afterwards.
            if (m_skillVisitorList[k + 1] == null)
            {
                Transform t = m_skillEx.Add(string.Empty, true);
                m_skillVisitorList[k + 1] = t.GetComponent<UIVisitor>();
            }
            UIVisitor vistor = m_skillVisitorList[k + 1];
            if (vistor == null)
            {
                continue;
            }
            ReactSkillConfig tempSkill = SkillConfigManager.Instance().GetSkillConfig(tmpID);
            vistor.gameObject.SetActive(tempSkill != null);
            if (tempSkill != null)
            {
                vistor.sprites[0].atlas = GUIHelper.GetSkillAtlas(tempSkill.Icon);
                vistor.sprites[0].spriteName = tempSkill.Icon;
                if (bActive)
                {
                    vistor.sprites[0].color = Color.white;
                }
                else
                {
                    vistor.sprites[0].color = Color.black;
                }
                vistor.labels[0].text = bActive == true ? tempSkill.Name : string.Format(GUIHelper.ParseStringTable(1050629), tempSkill.Name, tempCfg.level);
                vistor.labels[1].text = GUIHelper.GetSkillDesc(tempSkill, "ffecb4", "33ef20");

            }
        }

        PropertyScaleConfig cfgScale = PropertyScaleConfigManager.Instance().GetPropertyScaleConfigFromCSV(E_PropertyScaleType.PET_ADDON, (uint)data.cfg.attr_type_add_owner, 0, 0);
        PetEvolutionConfig evolutionCfg = PetConfigManager.Instance().getEvolutionConfig(data.cfg.group_id, data.EvolutionLevel);
        if (evolutionCfg == null)
        {
            evolutionCfg = data.evolutionCfg; // 暂时一个配置都取不到，给个默认值
        }
        // The owner bonus is the pet's own value plus the evolution bonus; when a PET_ADDON scale
        // config exists for that attribute type, the scaled sum replaces the raw one.
        int iAttrValue = (int)( data.cfg.attr_add_owner + evolutionCfg.attr_add_owner );
        if ( null != cfgScale )
        {
		    iAttrValue = (int)PropertyForShow.scaleProperty(data.cfg.attr_add_owner + evolutionCfg.attr_add_owner, E_PropertyScaleType.PET_ADDON, (uint)data.cfg.attr_type_add_owner, 0, 0);
        }
        // 宠物额外属性值还受人物属性影响。  begin...
        float fPetAffectRate = MyPlayerInfo.Instance().Property.getFinalProperty( E_PROPERTY.PET_AFFECT_RATE );
        // The player's pet affect rate then multiplies the bonus, with truncation: a rate of 0.1
        // turns 200 into 220.
        iAttrValue = (int)((1.0f + fPetAffectRate) * iAttrValue);
        // end...
        m_lblExtraPropety.text = string.Format( "{0} {1}", GUIHelper.ConvertProperty(data.cfg.attr_type_add_owner, false), iAttrValue );
        
        m_lblStatus.text = data.cfg.status.ToString();

        // 展示额外属性增幅部分
        // 进阶宠物品阶额外属性加成
		string str1 = GUIHelper.ConvertProperty(data.cfg.attr_type_add_owner, false);
        
        StringBuilder sbPropretyAdd = new StringBuilder();

        // 判断进阶宠物-进阶一次的值:
        if (data.EvolutionLevel < 12)
        {
            // Below level 12 the next evolution config is read, and if its bonus exceeds the
            // current one, the difference becomes the first bracketed part.
            PetEvolutionConfig nextCfg = PetConfigManager.Instance().getEvolutionConfig(data.cfg.group_id, data.EvolutionLevel + 1);
            if (nextCfg != null)
            {
                int num = (int)(nextCfg.attr_add_owner - evolutionCfg.attr_add_owner);
                if (num > 0)
                {
                    string strEvolutionPropetyAdd = StringTable.GetString(EStrCategory.OperationFeedback, 1051008);
                    strEvolutionPropetyAdd = string.Format(strEvolutionPropetyAdd, num.ToString());
                    sbPropretyAdd.Append("(").Append(strEvolutionPropetyAdd).Append(")");
                }
            }
        }

        // 判断宠物品级增幅值:
        if (data.cfg.nextId > 0)
        {
            // The grade increase compares the next grade's config, found by nextId, with the
            // current one; a nextId of 0 skips it.
            PetConfig nextCfg = PetConfigManager.Instance().GetPetConfig((data.cfg.nextId));
            if (nextCfg != null)
            {
                int nDiffVal = (int)(nextCfg.attr_add_owner - data.cfg.attr_add_owner);
                if (nDiffVal > 0)
                {
                    // If the evolution part is already present, its closing bracket is replaced by
                    // a separator string so that both increases share one pair: "(A)" becomes "(A"
                    // plus the separator plus "B)". Otherwise an opening bracket starts the text.
                    int strLen = sbPropretyAdd.Length;
                    if (strLen > 1)
                    {
                        string strSeparator = StringTable.GetString(EStrCategory.OperationFeedback, 1051011);
                        sbPropretyAdd.Replace(")", strSeparator);
                    }
                    else
                    {
                        sbPropretyAdd.Append("(");
                    }
                    string strPingji = StringTable.GetString(EStrCategory.OperationFeedback, 1051009);
                    string strPingjiPromotePropretyAdd = string.Format(strPingji, nDiffVal.ToString());
                    sbPropretyAdd.Append(strPingjiPromotePropretyAdd).Append(")");
                }
            }
        }

        m_lblExtraPropetyAdd.text = sbPropretyAdd.ToString();

        // Counts the owned soul items for this pet; PetData is the data assigned above.
        int nTotalSoulNum = BagManager.Instance().getItemTotalNum((uint)PetData.cfg.item_type);

        // A locked pet compares owned souls with the activation cost and an unlocked one with
        // EvolutionCost; the count turns red when the cost is higher.
        if( data.isLock )
		{
			m_lblPetDan.text = string.Format("{0}/{1}", nTotalSoulNum, data.cfg.activate_cost_num);
            m_lblPetDan.color = (data.cfg.activate_cost_num > nTotalSoulNum) ? Color.red : Color.white;
		}
        else
        {
			// An EvolutionCost of -1 is shown as string table text instead of a number, and
			// because -1 is below any count the colour stays white.
			m_lblPetDan.text = string.Format("{0}/{1}", nTotalSoulNum, data.EvolutionCost == -1 ? GUIHelper.ParseStringTable(1050985) : data.EvolutionCost.ToString());
            m_lblPetDan.color = (data.EvolutionCost > nTotalSoulNum) ? Color.red : Color.white;
        }

		m_lblBtnActiveOrEvo.text = data.isLock ? GUIHelper.ParseStringTable(1050171) : GUIHelper.ParseStringTable(1050630);

        // 如果当前进阶等级已达到最大级别,将"进阶"修改为"已进阶"
        if (data.EvolutionLevel == 12)
        {
            m_lblBtnActiveOrEvo.text = GUIHelper.ParseStringTable(1050631);
			GUIHelper.SetButtonActive(false, m_btnActiveOrEvo.GetComponent<UIButton>());
        }
		else
		{
			// The button is re-enabled explicitly because the panel is refreshed for other pets,
			// and an earlier pet at level 12 would have left it disabled.
			GUIHelper.SetButtonActive(true, m_btnActiveOrEvo.GetComponent<UIButton>());
		}

        m_petType.spriteName = data.GetPetTypeSpriteName();
        m_petType.MakePixelPerfect();

        // The shown exp is capped at the level's need with Math.Min, while the bar above uses the
        // raw ratio.
        m_lblExpValue.text = string.Format(GUIHelper.ParseStringTable(1050632), Math.Min(data.curExp, data.cfg.exp), data.cfg.exp);
        RefreshPetStar(m_starLeftVi, data.cfg.star);
        RefreshPetStar(m_starRightVi, data.cfg.star,0.5f);
    }

    /// <summary>
    /// Splits the seven values into two column strings. Indices 0 to 3 go to strValue1 and 4 to 6
    /// go to strValue2, joined by newlines with none after the last, e.g. "120\n30\n5\n8". Values
    /// are appended, so callers pass empty strings.
    /// </summary>
    private void GetPetPropertyValue(DragonData petData ,ref string strValue1,ref string strValue2)
    {
        int[] values = GetPetPropertyValue( petData);
        for ( int i = 0; i < 4; ++i )
        {
            strValue1 += values[i];
            if(i!=3)
                strValue1 += "\n";
        }
        for (int j = 4; j < 7; ++j)
        {
            strValue2 += values[j];
            if (j != 6)
                strValue2 += '\n';
        }
    }

	/// <summary>
	/// Returns seven label texts from the string table, the same count as the values
	/// GetPetPropertyValue returns.
	/// </summary>
	public static string[] GetPetPropertyDesc()
	{
		string[] arrLabelContent = new string[7];
		// 获取宠物属性调用
		arrLabelContent[0] = GUIHelper.ParseStringTable( 1050047 );
		arrLabelContent[1] = GUIHelper.ParseStringTable( 1050041 );
		arrLabelContent[2] = GUIHelper.ParseStringTable( 1050633 );
		arrLabelContent[3] = GUIHelper.ParseStringTable( 1050046 );
		arrLabelContent[4] = GUIHelper.ParseStringTable( 1050634 );
		arrLabelContent[5] = GUIHelper.ParseStringTable( 1050042 );
		arrLabelContent[6] = GUIHelper.ParseStringTable( 1050043 );

		return arrLabelContent;
	}

	/// <summary>
	/// Reads seven final properties from the pet, scales each with the PET scale type and its own
	/// index, and truncates to int; the array order is hp, attack, defend, hit, dodge, crit,
	/// critAdd.
	/// </summary>
	public static int[] GetPetPropertyValue(DragonData petData)
	{
               PetProperty pro = petData.property;
                int hp = (int)PropertyForShow.scaleProperty(pro.getFinalProperty(E_PROPERTY.MAX_HP), E_PropertyScaleType.PET, 14, 0, 0);
                int attack = (int)PropertyForShow.scaleProperty(pro.getFinalProperty(E_PROPERTY.ATK_FINAL), E_PropertyScaleType.PET, 5, 0, 0);
                int defend = (int)PropertyForShow.scaleProperty(pro.getFinalProperty(E_PROPERTY.DMG_REDUCE), E_PropertyScaleType.PET, 16, 0, 0);
                int hit = (int)PropertyForShow.scaleProperty(pro.getFinalProperty(E_PROPERTY.HIT), E_PropertyScaleType.PET, 12, 0, 0);
                int dodge = (int)PropertyForShow.scaleProperty(pro.getFinalProperty(E_PROPERTY.DODGE), E_PropertyScaleType.PET, 13, 0, 0);
                int crit=  (int)PropertyForShow.scaleProperty(pro.getFinalProperty(E_PROPERTY.CRI), E_PropertyScaleType.PET, 10, 0, 0);
                int critAdd = (int)PropertyForShow.scaleProperty(pro.getFinalProperty(E_PROPERTY.CRI_ADD), E_PropertyScaleType.PET, 11, 0, 0);

                int[] values = new int[7];
                values[0] = hp;
                values[1] = attack;
                values[2] = defend;
                values[3] = hit;
                values[4] = dodge;
                values[5] = crit;
                values[6] = critAdd;

        return values;
	}
	

	/// <summary>
	/// Holds the text GUIHelper gives for the pet's battle slot, rewritten whenever the pet's equip
	/// index changes.
	/// </summary>
	string battleLabelCache;
	void ChangeBattleIndex(E_PetEquipSlotType index)
	{
		battleLabelCache = GUIHelper.ParsePetBattleQueue(index);
	}

	void RegistChangeBattleIndexEvent()
	{
		// The assignment replaces any handler already on the pet, and nothing happens before a pet
		// has been refreshed.
		if (PetData != null)
			PetData.OnEquipIndexChange = ChangeBattleIndex;
	}
	
	string m_curIconName = string.Empty;
	/// <summary>
	/// Cached skill rows: slot 0 for the normal attack and the rest for skillIdList entries.
	/// </summary>
	UIVisitor[] m_skillVisitorList = new UIVisitor[4];
	List<UIVisitor> m_dsList = new List<UIVisitor>();
	public void SetModleView(int index)
	{
		// Needs a refreshed PetData. The body sprite is reloaded only when the config's icon name
		// differs from m_curIconName.
		if (m_curIconName != PetData.cfg.iconBodyName)
		{
			m_curIconName = PetData.cfg.iconBodyName;
			m_petPic.atlas = PetData.iconBodyAtlas;
			m_petPic.spriteName = m_curIconName;
		}
	}

    public void RefreshForce()
    {
        // Updates only the force label, and does nothing before the first RefreshCurInfo.
        if (PetData != null)
        {
            m_lblForce.text = PetData.force.ToString();
        }
    }
    /// <summary>
    /// Sets the sprite named after the star count, resets it to native size, then scales and
    /// truncates, so a 40 by 40 sprite with scale 0.5 becomes 20 by 20. A null sprite is ignored.
    /// </summary>
    public static void RefreshPetStar(UISprite petstar, int star,float scale = 1)
    {
        if (petstar == null)
            return;
        petstar.spriteName = star.ToString();
        petstar.MakePixelPerfect();
        petstar.width = (int)(petstar.width * scale);
        petstar.height = (int)(petstar.height * scale); 
    }
}
