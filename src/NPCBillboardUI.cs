/*
 * Manages overhead billboards: NPC panels keyed by NPC id and player name panels matched by the
 * transform they follow, both cloned from accessor templates. InitMenuProc binds the accessor,
 * hides the NPC prototype, rebuilds NPC panels from cached data and subscribes the add, remove,
 * show/hide and tag handlers to GUIGlobalEvent; DestroyMenuProc unsubscribes them. NPC removal is
 * deferred: RemoveNPCElement only queues a panel, and Update destroys it and drops its id from
 * both NPC dictionaries. Update also destroys player panels whose target has been destroyed.
 * DestroyMenuProc clears the panel dictionary but not m_NPCDatas, which InitCacheNpcs replays into
 * new panels until ClearNPCCache empties it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// NPC 头顶信息面板
/// </summary>
public class NPCBillboardUI : UILogicBase<NPCBillboardUI> {

    /// <summary>
    /// Holds every argument of one AddNPCBillboard call so InitCacheNpcs can replay it; mTrans is
    /// the followed target, and a null mTrans makes the replay queue any existing panel for
    /// deletion instead.
    /// </summary>
    public class NPCBillboardData
    {
        public Transform mTrans;
        public int npcID;
        public string npcName;
        public Vector3 nameColor;
        public string hintIconName;
        public float offset;

        public NPCBillboardData(Transform mTrans, int npcID, string npcName, Vector3 nameColor, string hintIconName, float offset)
        {
            this.mTrans = mTrans;
            this.npcID = npcID;
            this.npcName = npcName;
            this.nameColor = nameColor;
            this.hintIconName = hintIconName;
            this.offset = offset;
        }
    }

    /// <summary>
    /// Prefix that GetHintIcon puts before the icon name to form the prefab path.
    /// </summary>
    private const string NPCICON_PATH = "Prefabs/VFX/common/";

    /// <summary>
    /// Set in InitMenuProc from uiCtrlObj; InitMenuProc dereferences it right after, so uiCtrlObj
    /// must carry an NPCBillboardAccessor.
    /// </summary>
    public NPCBillboardAccessor m_accessor = null;

    #region camera
    private Camera m_uiCamera;
    /// <summary>
    /// Overwritten by every AddNPCBillboard call; while it is still null InitCacheNpcs rebuilds
    /// nothing.
    /// </summary>
    private Camera m_gameCamera;

    #endregion

    /// <summary>
    /// Scale handed to SetBillborad for each hint icon.
    /// </summary>
    private Vector3 m_billboradScale = new Vector3(0.8f, 0.8f, 0.8f);

    /// <summary>
    /// One live panel per NPC id; AddNPCBillboard ignores an id already present and only logs a
    /// warning.
    /// </summary>
    private Dictionary<int, NPCBillboardElement> m_NPCBillboards = new Dictionary<int, NPCBillboardElement>();
    /// <summary>
    /// Removing from m_NPCDatas while InitCacheNpcs enumerates its keys would throw, so deletions
    /// are queued here and applied in Update.
    /// </summary>
    private List<NPCBillboardElement> deleteNpcs = new List<NPCBillboardElement>();

    /// <summary>
    /// Creation arguments per NPC id, written only for a new id so the first recorded data stays;
    /// removed per id in Update or all at once by ClearNPCCache.
    /// </summary>
    private Dictionary<int, NPCBillboardData> m_NPCDatas = new Dictionary<int, NPCBillboardData>();

    /// <summary>
    /// Created on first AddPlayerBillboard; every lookup compares each panel's target to a
    /// transform, so there is at most one panel per target.
    /// </summary>
    private List<UIFollowTarget> _playerNames;

    // 菜单类型
    protected  override GUIMenuConfig.E_UINameType MyMenuType
    {
        get
        {
            return GUIMenuConfig.E_UINameType.MenuNPCBillboard;
        }
    }

    protected override E_Gamepad_Type gamepadType
    {
        get
        {
            return E_Gamepad_Type.None;
        }
    }

    protected override bool NeedModal
    {
        get
        {
            return false;
        }
    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (uiCtrlObj != null)
        {
            m_accessor = uiCtrlObj.GetComponent<NPCBillboardAccessor>();
        }

        m_uiCamera = MenuPlatform.Ins.m_MenuCamera;
        // The prototype stays inactive so only clones, which GetClone activates, are visible.
        m_accessor.m_NPCBillboardPrototype.gameObject.SetActive(false);

        // Replays cached NPC data into fresh panels before any new billboard event can arrive.
        InitCacheNpcs();

        GUIGlobalEvent.Instance().OnAddNpcBillBoard += AddNPCBillboard;
        GUIGlobalEvent.Instance().OnDeleteNpcBillboard += RemoveNPCElement;
        GUIGlobalEvent.Instance().OnAddPlayerBillboard += AddPlayerBillboard;
        GUIGlobalEvent.Instance().OnShowAndHidePlayerBillboard += ShowAndHidePlayerBillboard;
        GUIGlobalEvent.Instance().AddPlayerCrystalTagDelegate += AddPlayerCrystalTag;
        GUIGlobalEvent.Instance().AddSacredRuinsPlayerTagDelegate += AddSacredRuinsPlayerTag;
        // Runs only after all handlers above are attached.
        GUIGlobalEventHandler.Instance().OpenNPCBillboardUI();
    }

    protected override void DestroyMenuProc()
    {
        //clear cache
        m_NPCBillboards.Clear();
        deleteNpcs.Clear();
        GUIGlobalEvent.Instance().OnAddNpcBillBoard -= AddNPCBillboard;
        GUIGlobalEvent.Instance().OnDeleteNpcBillboard -= RemoveNPCElement;
        GUIGlobalEvent.Instance().OnAddPlayerBillboard -= AddPlayerBillboard;
        GUIGlobalEvent.Instance().OnShowAndHidePlayerBillboard -= ShowAndHidePlayerBillboard;
        GUIGlobalEvent.Instance().AddPlayerCrystalTagDelegate -= AddPlayerCrystalTag;
        GUIGlobalEvent.Instance().AddSacredRuinsPlayerTagDelegate -= AddSacredRuinsPlayerTag;
        base.DestroyMenuProc();
    }

    /// <summary>
    /// 清除npc缓存
    /// </summary>
    public void ClearNPCCache()
    { 
        // Forgets cached NPC data only; panels already shown stay in m_NPCBillboards.
        m_NPCDatas.Clear();
    }

    /// <summary>
    /// 初始化缓存中NPC
    /// </summary>
    void InitCacheNpcs()
    {
        // Without a game camera from an earlier AddNPCBillboard there is nothing to hand to the
        // panels, so nothing is rebuilt.
        if (m_gameCamera == null)
            return;
        int count = m_NPCDatas.Count;
        if (count > 0)
        {
            Dictionary<int, NPCBillboardData>.KeyCollection.Enumerator ite = m_NPCDatas.Keys.GetEnumerator();
            while (ite.MoveNext())
            {
                NPCBillboardData item = m_NPCDatas[ite.Current];

                if (item == null)
                    continue;

                // The target was destroyed since caching: queue its existing panel, if any, so
                // Update deletes it along with its cached entry.
                if (item.mTrans == null)
                {
                    NPCBillboardElement ele = this.GetHUDElement(item.npcID);
                    if (ele != null)
                        deleteNpcs.Add(ele);
                    continue;
                }
                NPCBillboardData data = item;
                // AddNPCBillboard skips ids still in m_NPCBillboards and never overwrites an
                // existing m_NPCDatas entry, so this call leaves the enumerated dictionary
                // unchanged.
                AddNPCBillboard(m_gameCamera, data.mTrans, data.npcID, data.npcName, data.nameColor, data.hintIconName, data.offset);
            }
        }
    }

    /// <summary>
    /// 添加NPC头顶信息面板
    /// </summary>
    void AddNPCBillboard(Camera gameCamera , Transform target, int npcID, string npcName, Vector3 nameColor, string hintIconName, float posOffset)
    {
        // Stored even when the id is a duplicate, so InitCacheNpcs later uses the camera of the
        // latest call.
        m_gameCamera = gameCamera;
        if (!m_NPCBillboards.ContainsKey(npcID))
        {
            //获取Clone
            Transform clone = GetClone();
            // The prototype must carry an NPCBillboardElement; each panel is a fresh clone, not
            // reused.
            NPCBillboardElement element = clone.GetComponent<NPCBillboardElement>();
            element.SetCameras(gameCamera, m_uiCamera, target);
            element.SetName(npcName, nameColor, posOffset);
            element.NpcID = npcID;
            // An icon is added only when a name is given; CreateNpcBillborad returns null without
            // a tag template, leaving the panel without one.
            if (!string.IsNullOrEmpty(hintIconName))
            {
                GameObject icon = CreateNpcBillborad(hintIconName);
                if(icon != null)
                    element.SetBillborad( icon.transform , m_billboradScale ); 
            }
            m_NPCBillboards[npcID] = element;

            // Data is recorded only for a new id, so a replay from InitCacheNpcs keeps the cached
            // entry as it was.
            if (!m_NPCDatas.ContainsKey(npcID))
            {
                m_NPCDatas[npcID] = new NPCBillboardData(target, npcID, npcName, nameColor, hintIconName, posOffset);
            }
        }
        else if (Logger.ms_bEnabled)
        {
            // Duplicate id: no panel is created and the cached data is left alone.
            Logger.LogWarning("Exit targetID : " + npcID.ToString());
        }
    }

    /// <summary>
    /// Instantiates the tag template at the scene root, resets its local transform, and sets its
    /// first child UISprite to iconName at native size via MakePixelPerfect; SetBillborad then
    /// attaches it to the panel.
    /// </summary>
    GameObject CreateNpcBillborad(string iconName)
    {
        if (m_accessor == null || m_accessor.NpcTagTemplate == null)
            return null;
        
        GameObject go = GameObject.Instantiate(m_accessor.NpcTagTemplate);
        if (go != null)
        {
            go.SetActive(true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localRotation = Quaternion.identity;
            UISprite sprite = go.GetComponentInChildren<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = iconName;
                sprite.MakePixelPerfect();
            }
        }
        return go;
    }

    NPCBillboardElement GetHUDElement(int targetID)
    {
        // Returns null for an id with no panel.
        NPCBillboardElement element;

        if (m_NPCBillboards.TryGetValue(targetID, out element))
        {
            return element;
        }
        
        return null;
    }

    GameObject GetHintIcon(string name)
    {
        // Path is NPCICON_PATH followed by the icon name.
        return GUIHelper.LoadGUIPrefab(NPCICON_PATH + name).gameObject;
    }

    void RemoveNPCElement(int targetID)
    {
        // Unknown ids are ignored; a known one is only queued, so its panel survives until the
        // next Update. Queuing the same id twice is harmless because Update checks ContainsKey
        // before each Remove.
        NPCBillboardElement element = this.GetHUDElement(targetID);
        if (element == null)
        {
            return;
        }

        deleteNpcs.Add(element);
    }

    /// <summary>
    /// 显示/隐藏所有NPC头顶信息面板
    /// </summary>
    /// <param name="show"></param>
    void ShowAllHUD(bool show)
    {
        // Toggles each panel through GUIHelper.ShowActive without touching the dictionaries, so
        // hidden panels still count as existing for AddNPCBillboard.
        if (m_NPCBillboards.Count > 0)
        {
            foreach (var item in m_NPCBillboards)
            {
                GUIHelper.ShowActive(item.Value.transform, show);
            }
        }
    }



    Transform GetClone()
    {
        // Each call makes an active clone under the view root at local x 2000 with unit scale and
        // no rotation.
        Transform clone = GameObject.Instantiate(m_accessor.m_NPCBillboardPrototype);
        clone.gameObject.SetActive(true);
        clone.parent = m_accessor.m_ViewRoot;
        clone.localPosition = new Vector3(2000f, 0f, 0f);
        clone.localScale = Vector3.one;
        clone.localRotation = Quaternion.identity;
        return clone;
    }

    #region 玩家头顶的名称信息

    /// <summary>
    /// Creates or refreshes the name panel for target; a second call for the same transform
    /// refreshes the existing text meshes instead of attaching new ones, and rows are restacked
    /// each time.
    /// </summary>
    void AddPlayerBillboard(Camera gameCamera, Transform target, string teamName, string playerName, string vipLv, int titleId)
    {
        // Without the name template or its parent no panel can be built.
        if (m_accessor == null || m_accessor.playerNameTemplate == null || m_accessor.playersTfParent == null)
            return;
        Transform playerName_tf = null;
        Transform teamName_tf = null;
        Transform vip_tf = null;

        Transform title_tf = null;
        if (_playerNames == null)
            _playerNames = new List<UIFollowTarget>();

        bool isCreate = false;

        UIFollowTarget panel = _playerNames.Find(x => x.target == target);//确认是不是已经被添加过了
        if (panel == null)
        {
            //如果不是添加面板
            isCreate = true;
            GameObject clone = GameObject.Instantiate(m_accessor.playerNameTemplate);
            if (clone != null)
            {
                clone.SetActive(true);
                clone.transform.parent = m_accessor.playersTfParent.transform;
                clone.transform.localScale = Vector3.one;
                clone.transform.localPosition = Vector3.zero;
                // Only a clone with a UIFollowTarget is tracked; it receives the game camera and
                // the target to follow.
                panel = clone.GetComponent<UIFollowTarget>();
                if (panel != null)
                {
                    panel.gameCamera = gameCamera;
                    panel.target = target;
                    _playerNames.Add(panel);
                }
            }
        }

        if (panel == null)
            return;

        //并列显示的
        Vector3 parallelOffset = Vector3.zero;
        // Each shown row stacks 20 units higher. With name, team and VIP all shown: name at y 0,
        // team at 20, VIP at 40 minus 7 = 33, and the title at 80.
        Vector3 offset = new Vector3(0, 20, 0);

        playerName_tf = panel.transform.FindChild("Name");
        // A row is skipped, and takes no height, when its child is missing or its text is empty.
        if (playerName_tf != null && !string.IsNullOrEmpty(playerName))
        {
            CustomFontMesh font_mesh = isCreate ?
                GUIHelper.AttachMeshFontBillboard(playerName, playerName_tf, 0, 16) :
                GUIHelper.RefreshMeshFontBillbord(playerName_tf, playerName, 0, 16);
            // Name text colour is RGB 255, 236, 180.
            font_mesh.TextColor = GUIHelper.MakeColor(255, 236, 180);
            playerName_tf.localPosition = parallelOffset;
            parallelOffset += offset;
        }

        teamName_tf = panel.transform.FindChild("Team");
        if (teamName_tf != null && !string.IsNullOrEmpty(teamName))
        {
            CustomFontMesh font_mesh_t = isCreate ?
                GUIHelper.AttachMeshFontBillboard(teamName, teamName_tf, 0, 16) :
                GUIHelper.RefreshMeshFontBillbord(teamName_tf, teamName, 0, 16);
            font_mesh_t.TextColor = Color.green;
            teamName_tf.localPosition = parallelOffset;
            parallelOffset += offset;
        }

        vip_tf = panel.transform.FindChild("VIP");
        if (vip_tf != null && !string.IsNullOrEmpty(vipLv))
        {
            // A CustomSprite under the VIP node takes the level string with lowercase v turned to
            // V, so "v3" becomes "V3"; without one, SetVipStr builds a sprite.
            CustomSprite vipSprite = vip_tf.GetComponentInChildren<CustomSprite>();
            if (vipSprite != null)
                vipSprite.spriteName = vipLv.Replace("v", "V");
            else
                SetVipStr(vipLv, vip_tf);
            // VIP row sits 7 units below its slot.
            vip_tf.localPosition = parallelOffset - new Vector3(0, 7, 0);
            parallelOffset += offset;
        }

        //玩家称号
        title_tf = panel.transform.FindChild("Title");
        if (title_tf != null)
        {
            title_tf.localScale = 0.8f * Vector3.one;

            UISprite titleSprite = title_tf.GetComponent<UISprite>();
            if (titleSprite != null)
            {
                // No config entry for titleId hides the sprite, but the title node is still
                // positioned.
                RoleTitleConfig itemData = RoleTitleConfigManager.Instance().Data.Find(x => x.id == titleId);
                if (itemData != null)
                {
                    titleSprite.enabled = true;
                    GUIHelper.SetRoleTitleIcon(titleSprite, itemData);
                }
                else
                {
                    titleSprite.enabled = false;
                }
            }
            // The step is added before placing, so the title sits two steps above the last shown
            // row: with only the name at 0, the title goes to 40.
            parallelOffset += offset;
            title_tf.localPosition = (parallelOffset == Vector3.zero) ? new Vector3(0f, 15f, 0f) : parallelOffset;
        }
        
    }

    /// <summary>
    /// 显示场景玩家采集镐头信息
    /// </summary>
    /// <param name="target"></param>
    /// <param name="mode"></param>
    void AddPlayerCrystalTag(Transform target, ECrystalGatherMode mode)
    {
        // Only adjusts a panel already made by AddPlayerBillboard; unknown targets and panels
        // without a Name child are ignored.
        if (_playerNames == null)
            return;
        UIFollowTarget panel = _playerNames.Find(x => x.target == target);//确认是不是已经被添加过了
        if (panel == null)
            return;
        Transform playerName_tf = panel.transform.FindChild("Name");
        if (playerName_tf == null)
            return;

        // ECGM_Max leaves the panel untouched; any other mode moves name, team and VIP to y 20, 40
        // and 53 and sets the icon.
        if (mode != ECrystalGatherMode.ECGM_Max)
        {
            //名字
            if (playerName_tf != null)
            {
                playerName_tf.localPosition = new Vector3(0f, 20f, 0f);
                // A mode other than the three checked below keeps an empty sprite name.
                string icon = string.Empty;
                if (mode == ECrystalGatherMode.ECGM_PEACE)
                {
                    icon = "heping";
                }
                else if (mode == ECrystalGatherMode.ECGM_UNION)
                {
                    icon = "qishituan";
                }
                else if (mode == ECrystalGatherMode.ECGM_ANY)
                {
                    icon = "shalu";
                }
                UISprite uiSprite = playerName_tf.GetComponentInChildren<UISprite>();
                // The icon is added under the name node on first use at (-70, -8) and reused
                // afterwards by changing only its sprite name; MakePixelPerfect resizes it to the
                // sprite each time.
                if (uiSprite == null)
                {
                    uiSprite = NGUITools.AddSprite(playerName_tf.gameObject, UIAtlasManager.Ins.GetAtlas("CrystalLandPlusRef"), icon);
                    uiSprite.transform.localPosition = new Vector3(-70f, -8f, 0f);
                }
                else
                {
                    uiSprite.spriteName = icon;
                }
                uiSprite.MakePixelPerfect();
            }

            //公会
            Transform teamName_tf = panel.transform.FindChild("Team");
            if (teamName_tf != null)
            {
                teamName_tf.localPosition = new Vector3(0f, 40f, 0f);
            }

            //vip
            Transform vip_tf = panel.transform.FindChild("VIP");
            if (vip_tf != null)
            {
                vip_tf.localPosition = new Vector3(0f, 53f, 0f);
            }
        }
    }

    /// <summary>
    /// Mirrors AddPlayerCrystalTag for the cross battle group: ECrossBattleGroupType_MAX leaves the
    /// panel alone, blue and red choose icons from MUSacredRuinsAtlas2Ref, and the icon is fixed at
    /// 48 by 34 instead of native size.
    /// </summary>
    void AddSacredRuinsPlayerTag(Transform target, ECrossBattleGroupType mode)
    {
        if (_playerNames == null)
            return;
        UIFollowTarget panel = _playerNames.Find(x => x.target == target);
        if (panel == null)
            return;
        Transform playerName_tf = panel.transform.FindChild("Name");
        if (playerName_tf == null)
            return;

        if (mode != ECrossBattleGroupType.ECrossBattleGroupType_MAX)
        {
            //名字
            if (playerName_tf != null)
            {
                playerName_tf.localPosition = new Vector3(0f, 20f, 0f);
                // Groups other than blue and red keep an empty sprite name.
                string icon = string.Empty;
                if (mode == ECrossBattleGroupType.ECrossBattleGroupType_Blue)
                {
                    icon = "blue_s";
                }
                else if (mode == ECrossBattleGroupType.ECrossBattleGroupType_Red)
                {
                    icon = "red_s";
                }
                UISprite uiSprite = playerName_tf.GetComponentInChildren<UISprite>();
                if (uiSprite == null)
                {
                    uiSprite = NGUITools.AddSprite(playerName_tf.gameObject, UIAtlasManager.Ins.GetAtlas("MUSacredRuinsAtlas2Ref"), icon);
                    uiSprite.transform.localPosition = new Vector3(-70f, -8f, 0f);
                }
                else
                {
                    uiSprite.spriteName = icon;
                }
                uiSprite.width = 48;
                uiSprite.height = 34;
            }

            //公会
            Transform teamName_tf = panel.transform.FindChild("Team");
            if (teamName_tf != null)
            {
                teamName_tf.localPosition = new Vector3(0f, 40f, 0f);
            }

            //vip
            Transform vip_tf = panel.transform.FindChild("VIP");
            if (vip_tf != null)
            {
                vip_tf.localPosition = new Vector3(0f, 53f, 0f);
            }
        }
    }

    /// <summary>
    /// 显示/隐藏指定玩家头顶的名称
    /// </summary>
    /// <param name="targetID"></param>
    /// <param name="show"></param>
    void ShowAndHidePlayerBillboard(Transform targetID, bool show)
    {
        if (_playerNames == null)
            return;

        // Matches the panel whose target is this transform; no match does nothing.
        UIFollowTarget panel = _playerNames.Find(x => x.target == targetID);
        if (panel != null)
        {
            GUIHelper.ShowActive(panel.transform, show);
          
        }
    }

    /// <summary>
    /// Adds a half-scale CustomSprite from a new VipAtlasRef draw call under target at its local
    /// origin, named from vip with v turned to V; target's local x and z become 0 since delta stays
    /// zero, and its y is kept.
    /// </summary>
    void SetVipStr(string vip, Transform target)
    {
        if (string.IsNullOrEmpty(vip))
            return;
        CustomDrawCall cd = CustomDrawCall.CreateCustomDrawCall("VipAtlasRef", false);
        Vector3 delta = Vector3.zero;

        string vipString = vip.Replace("v", "V");
        CustomSprite sp = cd.CreateSprite(target);
        sp.spriteName = vipString;
        sp.transform.localPosition = delta;
        sp.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
       
        Rect rect = sp.GetSpriteDataRect();
 
        float width = rect.x;

        target.localPosition = new Vector3(-delta.x * 0.5f, target.localPosition.y, 0f);
    }

    #endregion
    

    /// <summary>
    /// Applies queued NPC deletions (destroying each panel and removing its id from both
    /// dictionaries), then removes player panels whose target is gone.
    /// </summary>
    void Update()
    {
        // clear hud
        if (deleteNpcs.Count > 0)
        {
            using(List<NPCBillboardElement>.Enumerator ite = deleteNpcs.GetEnumerator())
            {
                while(ite.MoveNext())
                {
                    NPCBillboardElement item = ite.Current;
                    if(item != null)
                    {
                        if(item.gameObject != null)
                            GameObject.Destroy(item.gameObject);

                        if(m_NPCBillboards.ContainsKey(item.NpcID))
                            m_NPCBillboards.Remove(item.NpcID);

                        if(m_NPCDatas.ContainsKey(item.NpcID))
                            m_NPCDatas.Remove(item.NpcID);
                    }
                }
            }
            deleteNpcs.Clear();
        }
        //删除无用目标
        if (_playerNames != null)
        {
            // The index advances only when nothing is removed, since RemoveAt shifts the next
            // panel into slot i.
            for (int i = 0; i < _playerNames.Count; )
            {
                // Unity's null comparison is true for a destroyed target, so its panel is
                // destroyed; null list entries are left in place.
                if (_playerNames[i] != null && _playerNames[i].target == null)
                {
                    GameObject.Destroy(_playerNames[i].gameObject);
                    _playerNames.RemoveAt(i);
                }
                else
                    i++;
            }
        }
    }
}
