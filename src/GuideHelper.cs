/*
 * Static helpers for the newbie guide: showing a step's arrow box, testing whether a step may
 * trigger, and saving guide progress. ShowStepArrow turns a GuideStep into NewbieParms for
 * NewbieUI. If the target cannot be shown yet, it hands off to a coroutine that retries every 0.1
 * seconds. The retries share the static counter s_iCount, which ShowStepArrow resets.
 * MeetStepTriggerCondition maps each trigger kind to a query on a game manager. SaveGuideInfo
 * keeps the highest main-line guide id in both PlayerPrefs and client space, and passes branch
 * guide ids to their own store.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using static NewbieUI;

public static class GuideHelper
{
	/// <summary>
	/// Retry counter shared by every _DelayShowArrow run; ShowStepArrow zeroes it before starting a
	/// new chain.
	/// </summary>
	static int s_iCount = 0;

	public static bool MeetCondition; //用于教学开始前的条件检测

	public static void ShowStepArrow(GuideStep step, EventDelegate.Callback callback)
	{
		// Steps with no arrow direction show nothing and run no retry.
		if (step.ArrowDir == E_ArrowDir.Unknow)
			return;
		// Only RestrictTap steps restrict the click to the target button; every other step type
		// accepts a click anywhere.
		E_ClickType clickType = E_ClickType.Anywhere;
		if (step.StepType == EGuideStep.RestrictTap)
			clickType = E_ClickType.Button;

		E_EquipRegion equipRegion = E_EquipRegion.None;
		// A name starting with '!' is a marker for a region the UI has to locate itself, not a
		// literal widget name. A marker not listed below keeps E_EquipRegion.None, and so does any
		// plain name.
		if (step.ButtonName[0] == '!')	//特例
		{
			if (step.ButtonName == "!AnyEquip")
			{
				equipRegion = E_EquipRegion.Equipment;
			}
			else if (step.ButtonName == "!AnyBagGreenEquip")
			{
				equipRegion = E_EquipRegion.Bag;
			}
			else if (step.ButtonName == "!PetBattleActiveBtn")
			{
				equipRegion = E_EquipRegion.PetBattleActiveBtn;
			}
            else if (step.ButtonName == "!QualifyChanellegeBtn")
            {
                equipRegion = E_EquipRegion.QualifyChanellegeBtn;
            }
			else if (step.ButtonName == "!PetSkillExp")
			{
				equipRegion = E_EquipRegion.PetSkillExpSlider;
			}
			else if (step.ButtonName == "!PetSkillLowSoul")
			{
				equipRegion = E_EquipRegion.PetSkillLowSoul;
			}
			else if (step.ButtonName == "!SkillDragHint")
			{
				equipRegion = E_EquipRegion.SkillDragHint;
			}
            else if (step.ButtonName == "!DecDragHint")
            {
                equipRegion = E_EquipRegion.DecDragHint;
            }
            else if (step.ButtonName == "!EquipWeaponDragHint")
            {
                equipRegion = E_EquipRegion.EquipWeaponDragHint;
            }
            else if (step.ButtonName == "!GetEquipWeaponPos")
            {
                equipRegion = E_EquipRegion.GetEquipWeaponPos;
            }
            else if (step.ButtonName == "!AstrologyDragHint")
            {
                equipRegion = E_EquipRegion.AstrologyDragHint;
            }
            else if (step.ButtonName == "!InlayGetValidGem")
            {
                equipRegion = E_EquipRegion.InlayGetValidGem;
            }
		}

        NewbieParms parms = new NewbieParms();//NewbieParms追加新成员时在.Clear()中也添加相应的赋值,不然就赋成默认值了        
        parms.targetName = step.ButtonName;
        parms.clickType = clickType;
        parms.operaionMode = step.StepType == EGuideStep.Drag ? E_OperationMode.Automatic_Drag : E_OperationMode.Automatic_Click;
        parms.dir = step.ArrowDir;
        parms.msg = step.ArrowText;
        parms.size = new Vector2(100, 100);
        parms._offset = step.ArrowOffset;
        parms.frameOffset = step.FrameOffset;
		parms.callback = callback;
		parms.equipRegion = equipRegion;
        parms.curMenuType = step.UIPage;

		// A false return means the box could not be created yet, for example because the target is
		// not on screen. That starts a retry chain with the same settings.
		if (!ComponentSingleton<NewbieUI>.Ins.CreateArrowBox(parms))
		{
			s_iCount = 0;
			GameDirector.Instance().StartCoroutine(_DelayShowArrow(step, clickType, callback, equipRegion));
		}
		// The open dialog is hidden whether or not the arrow appeared.
		if (ComponentSingleton<DialogUI>.Ins.IsShow)
			ComponentSingleton<DialogUI>.Ins.Hide(true);
	}

	/// <summary>
	/// One retry: it waits 0.1 s and then tries again, rebuilding the same parameters as
	/// ShowStepArrow.
	/// </summary>
	static IEnumerator _DelayShowArrow(GuideStep step, E_ClickType eClickType, EventDelegate.Callback callback, E_EquipRegion eEquipRegion)
	{
		yield return new WaitForSeconds(0.1f);
        // The chain stops quietly for a city step (CityOrBattleOrPetBattle == 0) when no city
        // state exists, and for any step whose UI page has closed.
        if ((step.CityOrBattleOrPetBattle == 0 && GameStateCity.Instance() == null) || !TSingleton<GuideHandler>.Instance().IsUIPageOpen(step.UIPage))
            yield break;
		s_iCount++;
		// Counts 1 to 29 each make an attempt, so after the first try there are at most 29
		// retries, about 2.9 s. The run that reaches 30 neither tries nor schedules another.
		if (s_iCount < 30)
		{
			NewbieParms parms = new NewbieParms();
			parms.targetName = step.ButtonName;
			parms.clickType = eClickType;
			parms.operaionMode = step.StepType == EGuideStep.Drag ? E_OperationMode.Automatic_Drag : E_OperationMode.Automatic_Click;
			parms.dir = step.ArrowDir;
			parms.msg = step.ArrowText;
			parms.size = new Vector2(100, 100);
            parms._offset = step.ArrowOffset;
            parms.frameOffset = step.FrameOffset;
			parms.callback = callback;
			parms.equipRegion = eEquipRegion;
			parms.curMenuType = step.UIPage;

			if (!ComponentSingleton<NewbieUI>.Ins.CreateArrowBox(parms))
				GameDirector.Instance().StartCoroutine(_DelayShowArrow(step, eClickType, callback, eEquipRegion));
		}
	}

	/// <summary>
	/// Returns false for a null step. It returns true for an Unknow trigger and for any trigger
	/// kind not handled below. TriggerParam and TriggerParamNum mean different things for each
	/// kind.
	/// </summary>
	public static bool MeetStepTriggerCondition(GuideStep step)
	{
        if (step == null)
            return false;

		if (step.TriggerCond == EGuideTriggerCond.Unknow)
            return true;

		if (step.TriggerCond == EGuideTriggerCond.AcceptTask)
		{
			return (int)TaskInfo.Instance().CurrentTask == step.TriggerParam;
		}
		else if (step.TriggerCond == EGuideTriggerCond.FinishTask)
		{
			// Passes once the previous task id has reached the parameter, so it also holds for
			// every later task, not just one.
			return (int)TaskInfo.Instance().PreTask >= step.TriggerParam;
		}
		else if (step.TriggerCond == EGuideTriggerCond.Equiped)
		{
			return BagManager.Instance().checkHasEquip(E_UI_ITEMS_EQUIP.None);
		}
		else if (step.TriggerCond == EGuideTriggerCond.HaveItem)
		{
			return BagManager.Instance().checkHasItem((uint)step.TriggerParam, step.TriggerParamNum);
		}
		else if (step.TriggerCond == EGuideTriggerCond.PackageHaveEquipWithQuality)
		{
			return BagManager.Instance().checkHasQualityItem((uint)step.TriggerParam);
		}
		else if (step.TriggerCond == EGuideTriggerCond.EquipedOnPart)
		{
			return BagManager.Instance().checkHasEquip((E_UI_ITEMS_EQUIP)step.TriggerParam);
		}
        else if (step.TriggerCond == EGuideTriggerCond.WorldLevelPassed)
        {
            return WorldMapManager.Instance().IsCanWipeout(step.TriggerParam, step.TriggerParamNum);
        }
        else if (step.TriggerCond == EGuideTriggerCond.BagIsFull)
        {
            // getEmptySlot returns -1 when no free slot exists.
            return BagManager.Instance().getEmptySlot() == -1;
        }
        else if (step.TriggerCond == EGuideTriggerCond.AssetMoreThan)
        {
            // For example, TriggerParam 1 with TriggerParamNum 500 passes when gold is 500 or
            // more. Subtypes that map to 0 make the "LessThan" form pass for any positive
            // threshold.
            return _GetAssetCountBySubType(step.TriggerParam) >= step.TriggerParamNum;
        }
        else if (step.TriggerCond == EGuideTriggerCond.AssetLessThan)
        {
            return _GetAssetCountBySubType(step.TriggerParam) < step.TriggerParamNum;
        }
        else if (step.TriggerCond == EGuideTriggerCond.TowerPassedAndNoOccupy)
        {
            if (TowerInfo.Instance().LocalTowerInfo == null)
                return false;
            // Requires a PVE floor at least TriggerParamNum and no PVP-occupied floor.
            return TowerInfo.Instance().LocalTowerInfo.uiPVEFloor >= step.TriggerParamNum &&
                    TowerInfo.Instance().LocalTowerInfo.uiPVPOccupyFloor == 0;
        }
        else if (step.TriggerCond == EGuideTriggerCond.HavePet)
        {
            return MyPlayerInfo.Instance().PetData != null && MyPlayerInfo.Instance().PetData.id != 0;
        }
        else if (step.TriggerCond == EGuideTriggerCond.HavePetAndHaveItem)
        {
            return BagManager.Instance().checkHasItem((uint)step.TriggerParam, step.TriggerParamNum) &&
                    MyPlayerInfo.Instance().PetData != null && MyPlayerInfo.Instance().PetData.id != 0;
        }
        else if (step.TriggerCond == EGuideTriggerCond.LowFPSInHighQuality)
        {
            if (!TSingleton<ClientSpaceInfo>.Instance().IsHighQuality())
                return false;
            // An FPS of 0 is excluded, so only a recorded value between 0 and 20 on high quality
            // triggers the step.
            return GameInfo.Instance().LastLevelFPS > 0f && GameInfo.Instance().LastLevelFPS < 20f;
        }
        else if (step.TriggerCond == EGuideTriggerCond.WorldMapStarAwardAvailable)
        {
            return WorldMapManager.Instance().HaveAvailableStarAward();
        }
        else if (step.TriggerCond == EGuideTriggerCond.HaveEmptySkillSlot)
        {
            // Three equipped active skills count as full; fewer means a slot is free.
            return SkillManager.Instance().GetEquipActiveSkillCount() < 3;
        }
        else if (step.TriggerCond == EGuideTriggerCond.WingAlreadyActive)
        {
            MyPlayerInfo mine = MyPlayerInfo.Instance();
            bool bIsPermenant = false;
            double leftTime = mine.GetWingLeftTime(ref bIsPermenant);
            bool bLock = !mine.WingDataForActive.isActivate && leftTime <= 0 && bIsPermenant;
            return bLock;
        }
        else if (step.TriggerCond == EGuideTriggerCond.PetCanEvolove)
        {
            return PetManager.Instance().CheckPetCanEvolution();
        }
		return true;
	}

	/// <summary>
	/// Maps an asset subtype to the player's current amount. Subtypes 2 and 3 both read
	/// totalCrystal. Subtype 7 and any unknown value give 0.
	/// </summary>
	static long _GetAssetCountBySubType(int iSubType)
	{
		AssetProperty propAsset = MyPlayerInfo.Instance().MyAssetProperty;
		switch (iSubType)
		{
			case 1:
				return propAsset.gold;
			case 2: case 3:
				return propAsset.totalCrystal;
			case 4:
				return propAsset.prestige;
			case 5:
				return propAsset.honor;
			case 6:
				return propAsset.knowledge;
			case 7:
				break;//体力更本不这么现实
			case 8:
				return MyPlayerInfo.Instance().Exp;
		}
		return 0;
	}
    /// <summary>
    /// Ids below 10000 are main-line progress; larger ids are branch guides, stored through
    /// SetBranchGuideAchieved.
    /// </summary>
    public static void SaveGuideInfo(int iAchievedGuide, bool bForce = false)
    {
        if (iAchievedGuide < 10000)
        {
            // The key is per role, so each role on the device keeps its own progress.
            string key = string.Format("{0}_guide", MyPlayerInfo.Instance().RoleID);
            int iGuide = 0;
            if (PlayerPrefs.HasKey(key))
                iGuide = PlayerPrefs.GetInt(key);

            // Progress never goes backwards. If prefs hold 120 and 100 is passed in, 120 is the
            // candidate.
            iAchievedGuide = Mathf.Max(iGuide, iAchievedGuide);

            short guideAchieved = -1;
            TSingleton<ClientSpaceInfo>.Instance().Get(EClientSpacePos.GuideAchieved, out guideAchieved);
            // The write happens only when the candidate beats the client-space value, or when
            // bForce is set. With prefs 120 and client space 110, 120 is written to both stores.
            // Values below 10000 fit the short cast.
            if (iAchievedGuide > guideAchieved || bForce)
            {
                PlayerPrefs.SetInt(key, iAchievedGuide);
                TSingleton<ClientSpaceInfo>.Instance().Set((short)iAchievedGuide, EClientSpacePos.GuideAchieved);
                TSingleton<ClientSpaceInfo>.Instance().Save();
            }
        }
        else
        {
            TSingleton<ClientSpaceInfo>.Instance().SetBranchGuideAchieved(iAchievedGuide);
        }
    }
}
