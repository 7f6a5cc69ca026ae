/*
 * Runs the tutorial guides: it tracks the active guide (GuideCfg) and its current step (Step),
 * starts them when their conditions hold, and ends steps when game events or polled state show
 * they are complete. Nothing starts until HandleOnLoadGuideAchieved supplies the last finished
 * main-line guide ID. After that, menu open and close events, RefreshGuideState and
 * TryBeginNewGuide try the next numbered guide (achieved ID + 1) or a branch guide whose first
 * step sits on an open UI page. Completion handlers compare the step's CompleteCond and call
 * _EndStep, which either begins the next step or ends the guide, saving progress and reporting it
 * to the server. The set of open UI pages, kept current by the menu events, is shared state that
 * every step condition reads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Single instance through TSingleton; its constructor hooks all the persistent event handlers.
/// </summary>
public class GuideHandler : TSingleton<GuideHandler>
{
    /// <summary>
    /// Gates ShowGuideLog output on top of Logger.ms_bEnabled.
    /// </summary>
    public static bool ShowLogEnabled = false;
    /// <summary>
    /// Set only by HandleOnLoadGuideAchieved and cleared by Reset. While false, RefreshGuideState,
    /// both TryBeginNewGuide overloads, _JudgeGuideSkip, _GetAvaiableGuide and the close-menu
    /// handler start nothing, so no guide begins before saved progress is known.
    /// </summary>
    private bool m_bLoadGuideAchieved;

    public bool Enabled { get; set; }
    /// <summary>
    /// Last finished main-line guide; the next candidate is this value plus one. It changes in
    /// _EndGuide for IDs below 10000, in the skip loop and in HandleOnLoadGuideAchieved.
    /// </summary>
    public int GuideAchievedID
    {
        get { return m_iGuideAchievedID; }
        set { m_iGuideAchievedID = value; }
    }
    public GuideConfig GuideCfg { get; set; }
    /// <summary>
    /// Null between steps, including while a guide waits for its next step's conditions; most
    /// completion handlers need both GuideCfg and Step set.
    /// </summary>
    public GuideStep Step { get; set; }
    public int StepIndex
    {
        get
        {
            return (Step != null) ? Step.Index : 0;
        }
    }
    /// <summary>
    /// Index of the last step ended in the current guide; _BeginGuide and _EndGuide set it back to
    /// 0.
    /// </summary>
    public int AchievedStep { get; set; }
    /// <summary>
    /// A guide counts as active exactly while GuideCfg is set, even when Step is null.
    /// </summary>
    public bool InGuide
    {
        get { return GuideCfg != null; }
    }

    private int m_iGuideAchievedID;

    private GuideConfig m_AvailableGuide;
    /// <summary>
    /// Index of the last ended step, -1 at start; _GetNextStep treats any value of 0 or below as
    /// "begin at the first step".
    /// </summary>
    private int m_iFinishedStep = -1;
    /// <summary>
    /// True only while JudgeUIButtonOpenClose loops over m_UIPages, so the open handler ignores
    /// pages then and the set is not changed during the foreach, which would throw.
    /// </summary>
    private bool m_bIterateUIPages = false;
    /// <summary>
    /// Pages reported open and not yet reported closed, minus the pages the open handler filters
    /// out.
    /// </summary>
    private HashSet<GUIMenuConfig.E_UINameType> m_UIPages = new HashSet<GUIMenuConfig.E_UINameType>();
    public HashSet<GUIMenuConfig.E_UINameType> OpeningUI { get { return m_UIPages; } }

    public bool IsUIPageOpen( GUIMenuConfig.E_UINameType eUIPage )
    {
        return m_UIPages.Contains( eUIPage );
    }

    /// <summary>
    /// Subscriptions are made here, when the singleton is created.
    /// </summary>
    public GuideHandler()
    {
        _Init();
    }

    /// <summary>
    /// Drops progress and the active guide and clears the loaded flag, so nothing starts until
    /// HandleOnLoadGuideAchieved runs again. Open pages, m_iFinishedStep and event subscriptions
    /// are left as they are.
    /// </summary>
    public void Reset()
    {
        GuideAchievedID = 0;
        GuideCfg = null;
        Step = null;
        m_bLoadGuideAchieved = false;
    }
    //加载完角色信息、剧情和引导全部完成才开始引导
    public void RefreshGuideState()
    {
       if(m_bLoadGuideAchieved == false)
        {
            return ;
        }
        // No guide active: try the next main-line guide.
        if(InGuide == false )
        {
            GuideConfig availableGuide = _GetAvaiableGuide();
            if (availableGuide != null)
            {
                _BeginGuide(availableGuide);
            }
        }
        else 
        {
            // Guide active but waiting between steps: retry the next step's conditions.
            if(Step == null)
            {
                GuideStep step = _GetNextStep();
                if (step != null && _MeetStepCondition(step) == true)
                {
                    _BeginStep(step);
                }
            }
        }
    }

    /// <summary>
    /// Hooks the handlers that stay for the instance's life; the EquipSkill and ItemPositionChange
    /// handlers are added later by _BeginStep, only for steps that need them.
    /// </summary>
    private void _Init()
    {
        Enabled = true;
        GUIGlobalEventHandler.Instance().OnRevieceOpenMenuEnum += new GUIGlobalEventHandler.RevieceOpenMenuEnumDelegate(HandleOnRevieceOpenMenuEnum);
        GUIGlobalEventHandler.Instance().OnRevieceCloseMenuEnum += new GUIGlobalEventHandler.RevieceCloseMenuEnumDelegate(HandleOnRevieceCloseMenuEnum);
      
        GamePlayEvent.Instance().OnDialogEnd += new GamePlayEvent.DialogEndHandler(HandleOnDialogEnd);
        GlobalEvent.Instance().OnEquipMyAstrology += new GlobalEvent.EquipMyAstrologyHandler(HandleOnEquipMyAstrology);
        GlobalEvent.Instance().OnReconnnectedCallback += GuideHandler_OnReconnnectedCallback;
        GlobalEvent.Instance().OnPetBaseRstHandler += new GlobalEvent.PetBaseRstHandler(GuideHandler_OnPetBaseRstHandler);
        GlobalEvent.Instance().OnItemStoneOperateRst += new GlobalEvent.ItemStoneOperateRstHandler(GuideHandler_OnItemStoneOperateRst);
        GlobalEvent.Instance().OnUpdateQualityRes += new GlobalEvent.UpdateQualityResHandler(GuideHandler_OnUpdateQualityRes);
        GlobalEvent.Instance().OnUpdateMayaAttRes += new GlobalEvent.UpdateMayaAttResHandler(GuideHandler_OnUpdateMayaAttRes);
        GlobalEvent.Instance().OnAddAstrologyFloor += new GlobalEvent.AddAstrologyFloorHandler(GuideHandler_OnAddAstrologyFloor);
        GlobalEvent.Instance().OnGetAstrologyCurFloor += new GlobalEvent.GetAstrologyCurFloorHandler(GuideHandler_OnGetAstrologyCurFloor);
        GlobalEvent.Instance().OnFromCacheToBagInAstrology += new GlobalEvent.FromCacheToBagInAstrologyHandler(GuideHandler_OnFromCacheToBagInAstrology);
        GlobalEvent.Instance().OnWingLevelUpRst += new GlobalEvent.WingLevelUpRstHandler(GuideHandler_OnWingLevelUpRst);
    }

    /// <summary>
    /// Checks, on each call, the completion conditions read from game state rather than signalled
    /// by an event: the bag UI showing decompose mode, CheckAddOrUpgrade returning false, or wing
    /// level reaching 2.
    /// </summary>
    public void Updata()
    {
        if (GuideCfg != null && Step != null)
        {
            if (Step.CompleteCond == EGuideCompleteCond.DescomposePanelOpened)
            {
                if (ComponentSingleton<BagUI>.Ins.IsShow && ComponentSingleton<BagUI>.Ins.CurOperationType == BagUI.E_OperationType.DESCOMPOSE)
                {
                    this._EndStep();
                }
            }
            else if (Step.CompleteCond == EGuideCompleteCond.WingEnergyFull)
            {
                if (!WingDevilManager.Instance().CheckAddOrUpgrade())
                {
                    this._EndStep();
                }
            }
            else if (Step.CompleteCond == EGuideCompleteCond.WingUpToLevel2)
            {
                if (MyPlayerInfo.Instance().wingData.cfg.level >= 2)
                {
                    this._EndStep();
                }
            }
        }
    }

    /// <summary>
    /// A WingLevelUp step ends on any result code; rst is not checked.
    /// </summary>
    private void GuideHandler_OnWingLevelUpRst(int rst, ushort wingType, uint bless, uint currentLevelCostCount, uint currentLevelFailCount)
    {
        if(GuideCfg != null && Step != null)
        {
            if(Step.CompleteCond == EGuideCompleteCond.WingLevelUp)
            {
                this._EndStep();
            }
        }
        
    }

    void GuideHandler_OnUpdateMayaAttRes(CacheAddMayaAtt cacheAddMayaAtt, int result)
    {
        if (GuideCfg != null && Step != null)
        {
            if (Step.CompleteCond == EGuideCompleteCond.MayaUpdateMayaAttRes)
            {
                this._EndStep();
            }
        }
    }

    private void GuideHandler_OnUpdateQualityRes(uint limbGroup, uint holeIdx, int quality, int result)
    {
        if (GuideCfg != null && Step != null)
        {
            if (Step.CompleteCond == EGuideCompleteCond.MayaUpdateQualityRes)
            {
                this._EndStep();
            }
        }
    }

    void GuideHandler_OnFromCacheToBagInAstrology(int result)
    {
        if (GuideCfg != null && Step != null)
        {
            if (Step.CompleteCond == EGuideCompleteCond.AstrologyCacheToBag)
            {
                this._EndStep();
            }
        }
    }

    void GuideHandler_OnGetAstrologyCurFloor(int result, uint astrologyID, int gridNumInCache, uint curFloor)
    {
        if (GuideCfg != null && Step != null)
        {
            if (Step.CompleteCond == EGuideCompleteCond.GetAstrologyCurFloor)
            {
                this._EndStep();
            }
        }
    }

    void GuideHandler_OnAddAstrologyFloor(int result, uint curGetAstrology, uint fromFloor, uint toFloor, uint curDecNum)
    {
        if (GuideCfg != null && Step != null)
        {
            if (Step.CompleteCond == EGuideCompleteCond.AddAstrologyFloor)
            {
                this._EndStep();
            }
        }
    }

    /// <summary>
    /// Only the stone-hole success code counts; any other rst leaves the step running.
    /// </summary>
    void GuideHandler_OnItemStoneOperateRst(ItemInMsg_CSharp item, int rst, int region, byte slot)
    {
        if(rst == (int)ResultCode_cSharp.RESULT_OPER_STONE_HOLE_SUCCESS)
        {
            if (GuideCfg != null && Step != null)
            {
                if (Step.CompleteCond == EGuideCompleteCond.StoneOperateSucceed)
                {
                    this._EndStep();
                }
            }
        }
    }

    /// <summary>
    /// Ends a PetActive step only for an Activate operation that returns one of the two success
    /// codes.
    /// </summary>
    void GuideHandler_OnPetBaseRstHandler(int operateType, byte petIndex, byte fightingIndex, int rst, byte newEvolutionLevel)
    {
        if(rst == (int)ResultCode_cSharp.RESULT_OPER_PET_SUCCESS || rst == (int)ResultCode_cSharp.RESULT_OPER_PET_FROM_TASK_SUCCESS)
        {
            if (operateType == (int)PetBaseOperateType_CSharp.Activate)
            {
                if (GuideCfg != null && Step != null)
                {
                    if (Step.CompleteCond == EGuideCompleteCond.PetActive)
                    {
                        this._EndStep();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Public and not subscribed in _Init, so a caller must invoke it with the skill upgrade
    /// result.
    /// </summary>
    public void GuideHandler_OnSkillUpgrade(int result)
    {
        if(GuideCfg != null && Step != null)
        {
            if(Step.CompleteCond == EGuideCompleteCond.SkillUpgrade)
            {
                this._EndStep();
            }
        }
    }

    void HandleOnEquipMyAstrology(int result, uint from_Astrology, uint from_Grid, uint to_Astrology, uint to_Grid)
    {
        if (GuideCfg != null && Step != null)
        {
            if (Step.CompleteCond == EGuideCompleteCond.EquipMyAstrology)
            {
                this._EndStep();
            }
        }
    }

    /// <summary>
    /// A Dialog step ends only when the finished dialog's ID matches the step's DialogID; other
    /// dialogs are ignored.
    /// </summary>
    void HandleOnDialogEnd(int iDialogID)
    {
        if (Step != null && Step.StepType == EGuideStep.Dialog && Step.DialogID == iDialogID)
        {
            _EndStep();
        }
    }

    /// <summary>
    /// Passed to GuideHelper.ShowStepArrow as the click callback; for an AnyTap step any such click
    /// ends the step.
    /// </summary>
    private void HandleOnUIButtonClicked()
    {
        if (Step != null && Step.CompleteCond == EGuideCompleteCond.AnyTap)
        {
            _EndStep();
        }
        else if(Step != null && Step.CompleteCond == EGuideCompleteCond.OpenUI && Step.ArrowDir != NewbieUI.E_ArrowDir.Unknow )
        {
            if(ComponentSingleton<NewbieUI>.Ins.IsShow == true)
            {
            }
        }
      
    }

    /// <summary>
    /// Callback from MenuPlatform.ShowGuideButton once the button has been shown; it ends a
    /// ShowButton step.
    /// </summary>
    private void HandleOnShowButtonFinished()
    {
        if (Step != null && Step.StepType == EGuideStep.ShowButton)
        {
            _EndStep();
        }
    }

    /// <summary>
    /// Main trigger: a page opening is recorded, button visibility is refreshed, and if guides are
    /// enabled, outleveled guides are skipped and then a guide or step is started or an OpenUI step
    /// completed. Newbie battles, the level-up hint, get-item and announcement pages are never
    /// recorded; newbie, mail and loading pages are recorded but trigger nothing else.
    /// </summary>
    private void HandleOnRevieceOpenMenuEnum(GUIMenuConfig.E_UINameType menuType)
    {
        if (GameInfo.Instance().LevelType == ELevelType.Newbie)
        {
            // 当前是新手战斗，不从这响应ui打开
            return;
        }
        if (menuType == GUIMenuConfig.E_UINameType.MenuLevelUpHint)
        {
            //MENU_LEVELUP_HINT这个界面会阻塞新手引导
            return;
        }
        if (m_bIterateUIPages || menuType == GUIMenuConfig.E_UINameType.MenuGetItem || menuType == GUIMenuConfig.E_UINameType.MenuAnnouncement)
        {
            // 半透明层和获取物品提示界面忽略
            return;
        }
        m_UIPages.Add(menuType);
        if (menuType == GUIMenuConfig.E_UINameType.MenuNewBie || menuType == GUIMenuConfig.E_UINameType.MenuMail || menuType == GUIMenuConfig.E_UINameType.MenuUILoading)
        {
            return;
        }
        // Runs before the Enabled check, so function buttons are shown or hidden even with guides
        // turned off.
        JudgeUIButtonOpenClose();
        if (Enabled == false)
        {
            return;
        }
       
        m_UIPages.Add(menuType);
        // Skipping first ensures a guide the player has outleveled is ended or passed over before
        // anything is started.
        _JudgeGuideSkip();

        if (InGuide == false)
        {
                TryBeginNewGuide(menuType);
        }
        else
        {
            if(Step == null)
            {
                GuideStep step = _GetNextStep();
                if (step != null && _MeetStepCondition(step) == true)
                {
                    _BeginStep(step);
                }
            }          
            if (Step != null)
            {
                // An OpenUI step completes when the opened page's enum value equals CompleteParam;
                // otherwise, if the step belongs to the page just opened, its arrow is shown
                // again.
                if (Step.CompleteCond == EGuideCompleteCond.OpenUI && Step.CompleteParam == (int)menuType)
                {
                    _EndStep();
                }
                else if (Step.UIPage == menuType)
                {
                    GuideHelper.ShowStepArrow(Step, HandleOnUIButtonClicked);
                }
  
            }
            
        }
    }

    /// <summary>
    /// Main-line guide first; only if none qualifies is a branch guide for the given page tried.
    /// </summary>
    public  void TryBeginNewGuide(GUIMenuConfig.E_UINameType menuType)
    {
        if (InGuide || !m_bLoadGuideAchieved)
        {
            return;
        }
        GuideConfig availableGuide = _GetAvaiableGuide();
        if (availableGuide != null)
        {
            _BeginGuide(availableGuide);
        }
        else
        {
            availableGuide = _GetAcaiableBranchGuide(menuType);
            if (availableGuide != null)
            {
                _BeginGuide(availableGuide);
            }
        }

    }

    /// <summary>
    /// With the default -1 it begins the next main-line guide; with an explicit ID it begins that
    /// config directly, without the level and step checks of _MeetGuideCondition.
    /// </summary>
    public void TryBeginNewGuide(int iGuideID = -1)
    {
        if (InGuide || !m_bLoadGuideAchieved)
        {
            return;
        }
        GuideConfig guideToBegin = null;
        if (iGuideID != -1)
        {
            guideToBegin = TSingleton<GuideConfigManager>.Instance().GetGuideConfig(iGuideID);
        }
        else
        {
            guideToBegin = _GetAvaiableGuide();
        }
        
        if (guideToBegin != null)
        {
            _BeginGuide(guideToBegin);
        }
    }

    /// <summary>
    /// With a guide active, ends it once the player's level reaches the current step's SkipLevel.
    /// With none, moves GuideAchievedID past consecutive guides whose first step is outleveled:
    /// achieved 3 at level 20, guides 4 and 5 with SkipLevel 10 and 15 and guide 6 with 30 leave it
    /// at 5.
    /// </summary>
    private void _JudgeGuideSkip()
    {
        if(m_bLoadGuideAchieved == false)
        {
            return ;
        }
        if (GuideCfg != null)
        {
            if (Step != null && Step.SkipLevel <= MyPlayerInfo.Instance().Level)
            {
                ComponentSingleton<NewbieUI>.Ins.Hide(true);
                _EndGuide();
            }
        }
        else
        {
            // Stops at the first missing config ID or the first guide the player has not
            // outleveled.
            while (true)
            {
                int iGuideID = GuideAchievedID + 1;
                GuideConfig config = TSingleton<GuideConfigManager>.Instance().GetGuideConfig(iGuideID);
                if (config == null)
                {
                    break;
                }
                else
                {
                    if (config.GetFirstStep().SkipLevel <= MyPlayerInfo.Instance().Level)
                    {
                        GuideAchievedID = config.ID;
                        ShowGuideLog("Guide skip: " + GuideAchievedID);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            if (InGuide == false)
            {
                GuideHelper.SaveGuideInfo(GuideAchievedID, false);
            }
        }
    }

    /// <summary>
    /// The page is removed before the loaded check, so the open set stays correct even before
    /// progress arrives.
    /// </summary>
    private void HandleOnRevieceCloseMenuEnum(GUIMenuConfig.E_UINameType menuType)
    {
        
        m_UIPages.Remove(menuType);
        
        if (m_bLoadGuideAchieved == false)
        {
            return;
        }
        if ( InGuide == false)
        {
                // Closing the loading, dialog or announcement page never starts a guide; any other
                // close while idle tries the main-line guide, then a branch guide for each
                // still-open page.
                if (menuType != GUIMenuConfig.E_UINameType.MenuUILoading)
                {

               
                    if (menuType != GUIMenuConfig.E_UINameType.MenuDialog) //dialog使用会阻碍动画的开始
                    {
                        if (menuType != GUIMenuConfig.E_UINameType.MenuAnnouncement)
                        {
                            GuideConfig availableGuide = _GetAvaiableGuide();
                            // 尝试引导
                            if (availableGuide != null)
                            {
                                _BeginGuide(availableGuide);
                            }
                            else
                            {
                                // 尝试分支引导
                                foreach (GUIMenuConfig.E_UINameType uiPage in m_UIPages)
                                {
                                    availableGuide = _GetAcaiableBranchGuide(uiPage);
                                    if (availableGuide != null)
                                    {
                                        _BeginGuide(availableGuide);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
        }

    }

    /// <summary>
    /// For each open page, asks FuncOpeningHandler which buttons to show and hide and applies both
    /// lists through MenuPlatform; pages with a false result are left alone.
    /// </summary>
    public void JudgeUIButtonOpenClose()
    {
        m_bIterateUIPages = true;
        foreach (GUIMenuConfig.E_UINameType eUIPage in m_UIPages)
        {
            string[] toOpen = null;
            string[] toClose = null;
            bool bResult = TSingleton<FuncOpeningHandler>.Instance().GetUIPageButtonOpenClose(eUIPage, out toOpen, out toClose);
            if (bResult)
            {
                MenuPlatform.Ins.ActiveGuideButtons(eUIPage, toOpen, true);
                MenuPlatform.Ins.ActiveGuideButtons(eUIPage, toClose, false);
            }
        }
        m_bIterateUIPages = false;
    }

    /// <summary>
    /// Entry point that unlocks guiding; the short from the caller becomes the achieved guide ID.
    /// </summary>
    public void HandleOnLoadGuideAchieved(short achieved)
    {
        GuideAchievedID = achieved;
        m_bLoadGuideAchieved = true;
    }

    /// <summary>
    /// Sets the guide, then begins its first step, which can end at once if the player has
    /// outleveled it, and saves the guide as not yet finished.
    /// </summary>
    private void _BeginGuide(GuideConfig cfg)
    {
        
        if (Logger.ms_bEnabled) Logger.Log("[Guide]_BeginGuide:" + cfg.ID);
        GuideCfg = cfg;
        AchievedStep = 0;
        _BeginStep(GuideCfg.GetFirstStep());
        GuideHelper.SaveGuideInfo(cfg.ID, false);
    }

    /// <summary>
    /// IDs below 10000 are main-line: the ID becomes GuideAchievedID, completion is saved and sent,
    /// and the next guide is tried. Branch guides are saved and sent too, but leave GuideAchievedID
    /// unchanged, chain nothing and run InitCheckEquip instead.
    /// </summary>
    private void _EndGuide()
    {
        int iId = GuideCfg.ID;
        
        // 10000之后的都算分支引导，因为目前分支引导是在配置表递增的
        if (GuideCfg.ID < 10000)
        {
            GuideAchievedID = GuideCfg.ID;
            AchievedStep = 0;
            if (Logger.ms_bEnabled) Logger.Log("[Guide]_EndGuide:" + GuideCfg.ID);
            GuideHelper.SaveGuideInfo(GuideCfg.ID, true);
            NetworkProxy.SendGuideFinish((uint)GuideCfg.ID);
            GuideCfg = null;
            Step = null;
            

            TSingleton<TaskHandler>.Instance().ShowTaskArrowHint();
            _TryBeginNextGuide();
        }
        else
        {
            AchievedStep = 0;
            if (Logger.ms_bEnabled) Logger.Log("[Guide]_EndGuide:" + GuideCfg.ID);
            GuideHelper.SaveGuideInfo(GuideCfg.ID, true);
            NetworkProxy.SendGuideFinish((uint)GuideCfg.ID);
            GuideCfg = null;
            Step = null;

            TSingleton<TaskHandler>.Instance().ShowTaskArrowHint();
            RapidEquipManager.Instance().InitCheckEquip();

        }
    }

    /// <summary>
    /// Main-line guide first, then the first open page with a qualifying branch guide;
    /// InitCheckEquip runs only when neither starts.
    /// </summary>
    private void _TryBeginNextGuide()
    {
        GuideConfig availableGuide = _GetAvaiableGuide();
        // 尝试引导
        if (availableGuide != null)
        {
            _BeginGuide(availableGuide);
        }
        else
        {
            // 尝试分支引导
            bool bBeginBranchGuide = false;
            foreach (GUIMenuConfig.E_UINameType uiPage in m_UIPages)
            {
                availableGuide = _GetAcaiableBranchGuide(uiPage);
                if (availableGuide != null)
                {
                    _BeginGuide(availableGuide);
                    bBeginBranchGuide = true;
                    break;
                }
            }
            if (bBeginBranchGuide == false)
            {
                RapidEquipManager.Instance().InitCheckEquip();
            }
        }
    }

    /// <summary>
    /// Sets Step, then ends it immediately if the player's level is at or above SkipLevel, which
    /// chains into the next step or the end of the guide. Otherwise hides the main UI mission
    /// arrow, shows the step arrow, shows the button or starts the dialog, hooks the needed event,
    /// plays the voice and closes chat.
    /// </summary>
    private void _BeginStep(GuideStep step)
    {
        if (step == null)
        {
            Logger.LogError("Failed to begin guide step.");
            return;
        }
        
        Step = step;
        if (Logger.ms_bEnabled) Logger.Log("[Guide]_BeginStep:" + Step.Index + " time : " + Time.time);
        if (MyPlayerInfo.Instance().Level >= step.SkipLevel)
        {
            _EndStep();
            return;
        }
        if( ComponentSingleton<MainUI>.Ins.IsShowAndActive() )
        {
            ComponentSingleton<MainUI>.Ins.ActiveMissionArrowHint(false);
        }
        GuideHelper.ShowStepArrow(step, HandleOnUIButtonClicked);
        if (step.StepType == EGuideStep.ShowButton)
        {
            _ShowButtonAnimCallback();
        }
        else if (step.StepType == EGuideStep.Dialog)
        {
            TSingleton<TaskHandler>.Instance().BeginDialog((uint)step.DialogID);
        }
        if (step.CompleteCond == EGuideCompleteCond.SkillEquiped)
        {
            // Removing before adding keeps the handler attached at most once when several such
            // steps run.
            GlobalEvent.Instance().OnEquipSkill -= this.HandleOnEquipSkill;
            GlobalEvent.Instance().OnEquipSkill += new GlobalEvent.EquipSkillHandler(HandleOnEquipSkill);
        }else if (step.CompleteCond == EGuideCompleteCond.WeaponEquiped)
        {
            // Same remove-then-add pattern for the weapon-equip handler.
            GUIGlobalEventHandler.Instance().OnItemPositionChange -= this.HandleOnItemPositionChange;
            GUIGlobalEventHandler.Instance().OnItemPositionChange += new GUIGlobalEventHandler.ItemPositionChangeDelegate(HandleOnItemPositionChange);
        }

        //播放配音
        if (!String.IsNullOrEmpty(step.Voice))
        {
            BattleHelper.PlayVoice(step.Voice);
        }
       ComponentSingleton<ChatUI>.Ins.CloseChatOnClick();
    }

    /// <summary>
    /// A WeaponEquiped step ends only for a move from the bag into equip slot 0; other moves are
    /// ignored.
    /// </summary>
    void HandleOnItemPositionChange(E_ITEMOP_REGION_CSharp _startRegion, int _startIndex, E_ITEMOP_REGION_CSharp _endRegion, int _endIndex)
    {
        if (GuideCfg == null || Step == null)
        {
            return;
        }
        if( Step.CompleteCond != EGuideCompleteCond.WeaponEquiped )
        {
            return;
        }

        if( _startRegion == E_ITEMOP_REGION_CSharp.BAG && _endRegion == E_ITEMOP_REGION_CSharp.EQUIP && _endIndex == 0)
        {
            this._EndStep();
        }
    }

    /// <summary>
    /// On success the step ends and the skill handler unhooks itself until _BeginStep adds it
    /// again.
    /// </summary>
    void HandleOnEquipSkill(int result, uint equipSkillPos, uint equipSkillID, int skllPage)
    {
        if (Step == null || Step.CompleteCond != EGuideCompleteCond.SkillEquiped)
        {
            return;
        }
        if (result == (int)ResultCode.RESULT_OPER_SKILL_EQUIPSKILL_SUCCESS)
        {
            _EndStep();
            GlobalEvent.Instance().OnEquipSkill -= this.HandleOnEquipSkill;
        }
    }

    /// <summary>
    /// HandleOnShowButtonFinished is the completion callback, so a ShowButton step ends when the
    /// display finishes.
    /// </summary>
    private void _ShowButtonAnimCallback()
    {
        MenuPlatform.Ins.ShowGuideButton(Step.UIPage, Step.ButtonName, true, Step.ShowButtonType, HandleOnShowButtonFinished);
    }

    /// <summary>
    /// Hides the arrow overlay if it was shown, records the step index, and checks IsLastStep while
    /// Step is still set; Step is cleared before _EndGuide or _TryBeginNextStep so those see no
    /// active step.
    /// </summary>
    private void _EndStep()
    {
        if (Step == null)
        {
            Logger.LogError("Failed to end guide step");
            return;
        }
        if (Logger.ms_bEnabled) Logger.Log("[Guide]_EndStep:" + Step.Index + " time : " + Time.time);
        if (Step.ArrowDir != NewbieUI.E_ArrowDir.Unknow && ComponentSingleton<NewbieUI>.Ins.IsShow == true)
        {
            ComponentSingleton<NewbieUI>.Ins.Hide(true);
        }
        m_iFinishedStep = Step.Index;
        bool bGuideEnd = GuideCfg.IsLastStep(Step);
        AchievedStep = Step.Index;
        
        Step = null;
        if (bGuideEnd == true)
        {
            _EndGuide();
        }
        else
        {
            _TryBeginNextStep();
        }
    }

    /// <summary>
    /// Public route to end the active guide; GuideCfg must be set, since _EndGuide reads its ID.
    /// </summary>
    public void EndGuide() {
        _EndGuide();  
    }
    private void _EndGuideAnimCallback()
    {
        _EndGuide();
    }

    /// <summary>
    /// If the next step's conditions fail, Step stays null and a later menu event or
    /// RefreshGuideState retries it.
    /// </summary>
    private void _TryBeginNextStep()
    {
        GuideStep step = _GetNextStep();
        if (step != null && _MeetStepCondition(step) == true)
        {
            _BeginStep(step);
        }
    }

    /// <summary>
    /// Zero or below means nothing finished yet, so the first step; otherwise the index after the
    /// finished one, e.g. finished step 2 gives step 3.
    /// </summary>
    private GuideStep _GetNextStep()
    {
        if (m_iFinishedStep <= 0)
        {
            return GuideCfg.GetFirstStep();
        }
        return GuideCfg.GetStepByIndex(m_iFinishedStep + 1);
    }

    

    /// <summary>
    /// Returns the active guide if there is one; otherwise applies skipping first, so the candidate
    /// is the guide after any skipped ones, and returns it only if its conditions hold.
    /// </summary>
    private GuideConfig _GetAvaiableGuide()
    {
        if (GuideCfg != null)
        {
            return GuideCfg;
        }
        if (m_bLoadGuideAchieved == false)
        {
            return null;
        }
        _JudgeGuideSkip();
        int iNextGuideId = GuideAchievedID + 1;
        GuideConfig nextGuide = TSingleton<GuideConfigManager>.Instance().GetGuideConfig(iNextGuideId);
        if (_MeetGuideCondition(nextGuide) == true)
        {
            return nextGuide;
        }
        return null;
    }

    /// <summary>
    /// Only pages listed in GuideConfigManager.m_BranchGuideUI take branch guides. IDs 10001 to
    /// 10032 are scanned in order, stopping at the first missing config; guides for other pages or
    /// already achieved are passed over, and the first that meets its conditions wins.
    /// </summary>
    private GuideConfig _GetAcaiableBranchGuide(GUIMenuConfig.E_UINameType eUIPage)
    {
        if (_IsBranchGuideUI(eUIPage) == false)
        {
            return null;
        }
        // 技能，战斗力，装备分解，佣兵，宝石
        for (int iBranchGuideID = 10001; iBranchGuideID < 10033; ++iBranchGuideID)
        {
            GuideConfig pBranchGuide = TSingleton<GuideConfigManager>.Instance().GetGuideConfig(iBranchGuideID);
            if (pBranchGuide == null)
            {
                break;
            }
            if (pBranchGuide.GetFirstStep().UIPage != eUIPage)
            {
                continue;
            }
            if (TSingleton<ClientSpaceInfo>.Instance().IsBranchGuideAchieved(iBranchGuideID))
            {
                continue;
            }
            if (_MeetGuideCondition(pBranchGuide))
            {
                return pBranchGuide;
            }
        }
        return null;
    }

    private bool _IsBranchGuideUI(GUIMenuConfig.E_UINameType eUIPage)
    {
        return TSingleton<GuideConfigManager>.Instance().m_BranchGuideUI.Contains(eUIPage);
    }

    /// <summary>
    /// Player level must lie in the first step's [Level, SkipLevel) range: with Level 10 and
    /// SkipLevel 20, levels 10 to 19 pass and the step conditions are then checked.
    /// </summary>
    private bool _MeetGuideCondition(GuideConfig cfg)
    {
        if( cfg == null)
        {
            return false;
        }
        PlayerInfo playerInfo = MyPlayerInfo.Instance();
        if (playerInfo.Level >= cfg.Steps[0].Level && playerInfo.Level < cfg.Steps[0].SkipLevel)
        {
            //处理方式与_MeetStepCondition一致
            return _MeetStepCondition(cfg.Steps[0]);
        }
        return false;
    }

    /// <summary>
    /// Every check must pass: the step's page is open; the scene matches CityOrBattleOrPetBattle (0
    /// city, 1 battle other than PetSoul, 2 PetSoul battle); for city main UI steps the main UI is
    /// topmost; GuideHelper's trigger condition holds; mail is not open; and no listed conflict
    /// page is open.
    /// </summary>
    private bool _MeetStepCondition(GuideStep step)
    {
        // 是否UI打开了
        if (IsUIPageOpen(step.UIPage) == false)
        {
            return false;
        }

        // 城镇还是战斗
        if (step.CityOrBattleOrPetBattle == 0 && GameStateCity.Instance() == null)
        {
            return false;
        }
        else if (step.CityOrBattleOrPetBattle == 1)
        {
            if (GameStatePlay.Instance() == null || GameInfo.Instance().LevelType == ELevelType.PetSoul)
            {
                return false;
            }
        }
        else if (step.CityOrBattleOrPetBattle == 2)
        {
            if (GameStatePlay.Instance() == null || GameInfo.Instance().LevelType != ELevelType.PetSoul)
            {
                return false;
            }
        }
        // 主界面的话需要判断是不是最顶层的界面，因为主界面有2层叠加，默认需要第一层
        if (step.CityOrBattleOrPetBattle == 0 && step.UIPage == GUIMenuConfig.E_UINameType.MenuMainUI && MenuPlatform.Ins.JudgeMainUIIsTopest() == false)
        {
            return false;
        }

        if (!GuideHelper.MeetStepTriggerCondition(step))
        {
            return false;
        }

        //排除当前邮件界面打开的情况
        if(m_UIPages.Contains(GUIMenuConfig.E_UINameType.MenuMail))
        {
            return false;
        }
        if (step.ConflictUIPage == null || step.ConflictUIPage.Length == 0)
        {
            return true;
        }
        // 冲突界面（同种的引导冲突）
        for (int iIndex = 0; iIndex < step.ConflictUIPage.Length; ++iIndex)
        {
            if (m_UIPages.Contains(step.ConflictUIPage[iIndex]))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// After a reconnect, an active guide is saved with the finished flag set.
    /// </summary>
    void GuideHandler_OnReconnnectedCallback()
    {
        if (InGuide && GuideCfg != null)
        {
            GuideHelper.SaveGuideInfo(GuideCfg.ID, true);
            
        }
    }

    #region log

    /// <summary>
    /// Prints only when both ShowLogEnabled and Logger.ms_bEnabled are true.
    /// </summary>
    public static void ShowGuideLog(string strLog)
    {
        if (ShowLogEnabled)
        {
            if (Logger.ms_bEnabled) Logger.Log("[Guide]" + strLog);
        }
    }
    #endregion
    /// <summary>
    /// Maps guide IDs to event name strings, with 13 and 14 sharing one; any other ID gives null.
    /// </summary>
    private string CheckIgawEvent(int id)
    {
        switch (id)
        {

            case 2:
                return "tuto_equip"; 

            case 4:
                return "tuto_skills"; 

            case 5:
                return "tuto_pet"; 

            case 6:
                return "tuto_wing"; 

            case 12:
                return "tuto_up_equip"; 

            case 1:
                return "tuto_1st_quest"; 

            case 3:
                return "tuto_2st_quest"; 

            case 7:
                return "tuto_pet_soul"; 

            case 8:
                return "tuto_resolve"; 

            case 9:
                return "tuto_attend"; 
            
            case 11:
                return "tuto_login_reward"; 

            case 13:
            case 14:
                return "tuto_roulette"; //上面13 14合并了

            case 10004:
                return "tuto_tower"; 

            case 15:
                return "tuto_compose"; 

            case 17:
                return "tuto_guild"; 

            default:
                return null;
        }
    }

   
}
