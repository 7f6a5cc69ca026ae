/*
 * Drives the achievement screen: a row of category tab buttons and a scrolling list of achievement
 * entries for the selected tab. InitMenuProc subscribes to two global events, clears old entries
 * and starts initTypeButtons, which clones one tab per enum value with Exp selected. When the full
 * list arrives, RefreshAchievementList marks tabs holding claimable entries, updateBntsort moves
 * those tabs first and selects one, and showAcItemList filters, orders and spawns that tab's
 * entries one per frame. A claim click sends a prize request and blocks further clicks through
 * canChange until the single-item event refreshes that entry. DestroyMenuProc reverses the
 * subscriptions and destroys every spawned object.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 成就界面
/// </summary>
public class AChievementUI : UILogicBase<AChievementUI>
{
    /// <summary>
    /// Fetched once in InitMenuProc from uiCtrlObj; holds the templates and containers every other
    /// method clones into or repositions.
    /// </summary>
    private AchievementAccessor m_accessor = null;

    /// <summary>
    /// Gates ItemsOnClieck: false while RefreshList is building entries or a claim is waiting for
    /// its refresh; set back to true when those finish and in DestroyMenuProc.
    /// </summary>
    private bool canChange = true;
    private bool canChange2 = false;

    /// <summary>
    /// Last list received through RefreshAchievementList; null until then, in which case
    /// UpdateGridSort yields an empty array.
    /// </summary>
    private AchievementItem[] itemArray;

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuAchievement; }
    }

    protected override bool GameCameraMark
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Indexed by enum value minus one, so entries follow the enum's numeric order (Equ first), not
    /// the display order in m_actbnttype.
    /// </summary>
    private string[] m_buttonname =
        new string[]
       {
           GUIHelper.ParseStringTable(1050180),
           GUIHelper.ParseStringTable(1050178),
           GUIHelper.ParseStringTable(1050190),
           GUIHelper.ParseStringTable(1050179),
           GUIHelper.ParseStringTable(1050191),
           "PVE",
           "PVP",
           GUIHelper.ParseStringTable(1050175),
           GUIHelper.ParseStringTable(1050192),
           GUIHelper.ParseStringTable(1050193)
		};
    /// <summary>
    /// These values are the keys of bntList, each tab's UIVisitor.Index and the suffix of its
    /// sprite name, and are compared directly with item.cfg.type, so they must match the configured
    /// achievement types.
    /// </summary>
    public enum ActBntType
    {
        Equ = 1,
        Temple = 2,
		Sell = 3,
		Astrology = 4,
        Maya = 5,
        PVE=6,PVP=7,Pet=8,Exp=9,Skill=10
    }
    /// <summary>
    /// Order in which tab buttons are cloned, and so their order in the table before updateBntsort
    /// rearranges them.
    /// </summary>
    private ActBntType[] m_actbnttype =
         new ActBntType[]
       {
           ActBntType.Exp,
           ActBntType.Skill,
           ActBntType.Equ,
           ActBntType.Astrology,
           ActBntType.PVE,
           ActBntType.PVP,
           ActBntType.Sell,
           ActBntType.Temple,
           ActBntType.Maya,
           ActBntType.Pet
		};
    /// <summary>
    /// Tab buttons keyed by enum value; RefreshAchievementList and SetItemToVisitor index it with
    /// cfg.type, so a type without a button here throws KeyNotFoundException.
    /// </summary>
    private Dictionary<int, GameObject> bntList = new Dictionary<int, GameObject>();

    /// <summary>
    /// Keyed by cfg.condition rather than item id, so at most one entry per condition is shown; the
    /// achievement coroutine finds entries by condition and then checks ItemID.
    /// </summary>
    private Dictionary<int, GameObject> m_lstItemGameObj = new Dictionary<int, GameObject>();

    /// <summary>
    /// Key of the selected tab; starts at 9, the Exp value.
    /// </summary>
    private int m_CurrentBntindex = 9;

   /// <summary>
   /// All work happens before the single yield; keys already in bntList are skipped, so a second
   /// run adds no duplicate buttons.
   /// </summary>
   private  IEnumerator initTypeButtons()
    {
        canChange2 = false;
        int index = 1;

        foreach (ActBntType type in m_actbnttype)
        {
            index = (int)type;
            if (!bntList.ContainsKey(index))
            {
                GameObject go = NGUITools.AddChild(m_accessor.m_BntTable, m_accessor.m_ActTypeBntObj);
                go.SetActive(true);
                bntList.Add(index, go);
                UIEventListener.Get(go).onClick +=ACTypeBntClick;
                UIVisitor uv = go.GetComponent<UIVisitor>();
                uv.Index = index;

                UILabel bnt1Lab = uv.labels[0];
                // Maps the enum value to its label, e.g. Pet (8) reads m_buttonname[7].
                string bname = m_buttonname[index-1];
                uv.labels[1].text = bname;
                bnt1Lab.text = bname;

                UISprite bnt1Sprite = uv.sprites[0];
                // For Exp this builds "chengjiu9", used for both the normal and selected sprites.
                bname = ("chengjiu" + index);
                uv.sprites[1].spriteName = bname;
                bnt1Sprite.spriteName = bname;
                // sprites[2] is the claimable marker; it starts hidden and its enabled flag drives
                // tab ordering and selection later.
                uv.sprites[2].enabled = false;
                // A shared NGUI toggle group keeps only one tab checked at a time.
                go.GetComponent<UIToggle>().group = 1;
                if (type == ActBntType.Exp)
                {
                    go.GetComponent<UIToggle>().value = true;
                    m_CurrentBntindex = 9;
                }
                m_accessor.m_BntTable.GetComponent<UITable>().repositionNow = true;
            }
        }
        canChange2 = true;
        yield return 0;
    }



   /// <summary>
   /// Stopping all coroutines first halts any list build or tab sort still running; the list is
   /// rebuilt only when a different tab is chosen.
   /// </summary>
   private  void ACTypeBntClick(GameObject go)
    {
        StopAllCoroutines();
        UIVisitor uv = go.GetComponent<UIVisitor>();
        if (uv && m_CurrentBntindex != uv.Index)
        {
            m_CurrentBntindex = uv.Index;
            showAcItemList();
        }
    }



   /// <summary>
   /// Filters and orders the cached items for the current tab, builds them over several frames, and
   /// scrolls the view back to its start.
   /// </summary>
   private  void showAcItemList()
    {
        AchievementItem[] _items = UpdateGridSort(itemArray, m_CurrentBntindex);
        StartCoroutine("RefreshList", _items);
        m_accessor.m_ScrollView.ResetPosition();
    }
    #region 覆盖父类

    /// <summary>
    /// The accessor must be present before ClearList and initTypeButtons, which both read it.
    /// </summary>
    protected override void InitMenuProc()
    {
        base.InitMenuProc();

        if (m_accessor == null)
        {
            m_accessor = uiCtrlObj.GetComponent<AchievementAccessor>();
        }


        GUIGlobalEvent.Instance().OnRefreshAchievementList += RefreshAchievementList;
        GUIGlobalEvent.Instance().OnRefreshAchievementitem += RefreshAchievementitem;

        ClearList();

        
        StartCoroutine("initTypeButtons");
    }

    /// <summary>
    /// Unsubscribing first means no event arriving after teardown can start coroutines on destroyed
    /// objects.
    /// </summary>
    protected override void DestroyMenuProc()
    {
        GUIGlobalEvent.Instance().OnRefreshAchievementList -= RefreshAchievementList;
        GUIGlobalEvent.Instance().OnRefreshAchievementitem -= RefreshAchievementitem;

        StopAllCoroutines();



        ClearList();

        foreach (GameObject go in bntList.Values)
        {
            Destroy(go);
        }
        bntList.Clear();

        canChange = true;
    }

    /// <summary>
    /// Detaches the claim handler from each entry's button before destroying the entry.
    /// </summary>
    private void ClearList()
    {
        foreach (GameObject go in m_lstItemGameObj.Values)
        {
            AchievementVisitor av = go.GetComponent<AchievementVisitor>();
            UIEventListener.Get(av.m_lingjiangBnt).onClick -= ItemsOnClieck;
            Destroy(go);
        }

        m_lstItemGameObj.Clear();
    }

   /// <summary>
   /// Two passes: unmarked tabs are lifted to the table's parent so the table lays out only marked
   /// ones; a frame later they are reattached, landing after the marked tabs in child order. The
   /// first marked tab becomes current, or Exp if none is marked.
   /// </summary>
   private  IEnumerator updateBntsort()
    {
        GameObject currentTab = null;
        foreach (GameObject go in bntList.Values)
        {
            UIVisitor vis = go.GetComponent<UIVisitor>();
            if (!vis.sprites[2].enabled)
            {
                go.transform.parent = m_accessor.m_BntTable.transform.parent;
            }
            else
            {
                // Only the first marked tab met while enumerating bntList is kept as the
                // selection.
                if (currentTab==null)
                {
                    currentTab = go;
                    UIVisitor uv = currentTab.GetComponent<UIVisitor>();
                    m_CurrentBntindex = uv.Index;
                }

                
            }
        }

        m_accessor.m_BntTable.GetComponent<UITable>().repositionNow = true;
        yield return new WaitForEndOfFrame();

        foreach (GameObject go in bntList.Values)
        {
            UIVisitor vis = go.GetComponent<UIVisitor>();
            if (!vis.sprites[2].enabled)
            {
                go.transform.parent = m_accessor.m_BntTable.transform;
            }
        }

        m_accessor.m_BntTable.GetComponent<UITable>().repositionNow = true;
        // Short wait so the table's second layout settles before the toggle is set.
        yield return new WaitForSeconds(0.1f);
        if (currentTab!=null)
        {
            currentTab.GetComponent<UIToggle>().value = true;
        }
        else
        {
            // No tab has a claimable entry, so selection falls back to Exp.
            currentTab = bntList[(int)ActBntType.Exp];
            currentTab.GetComponent<UIToggle>().value = true;
            UIVisitor uv = currentTab.GetComponent<UIVisitor>();
            m_CurrentBntindex = uv.Index;
        }
        showAcItemList();
    }
    #endregion
    /// <summary>
    /// Recomputes the current tab's marker from the displayed entries: on if any entry shows
    /// sprites[0], which SetItemToVisitor enables for completed, unclaimed items.
    /// </summary>
    void updateBntType()
    {
        GameObject go = bntList[m_CurrentBntindex];
        UIVisitor vis = go.GetComponent<UIVisitor>();
        vis.sprites[2].enabled = false;
        foreach (GameObject go2 in m_lstItemGameObj.Values)
        {
            
            AchievementVisitor av = go2.GetComponent<AchievementVisitor>();
            if (av.sprites[0].enabled)
            {
                vis.sprites[2].enabled = true;
                break;
            }
        }
    }

    #region 成功请求回调

    /// <summary>
    /// Only switches markers on; a marker is cleared later only by updateBntType for the current
    /// tab.
    /// </summary>
    private void RefreshAchievementList(AchievementItem[] items)
    {
        itemArray = items;
        foreach (AchievementItem item in itemArray)
        {
            
            int type = item.cfg.type;
            GameObject go = bntList[type];
            UIVisitor vis = go.GetComponent<UIVisitor>();
            if (!vis.sprites[2].enabled)
            {
                if (item.isEstablished && !item.isRewarded)
                {
                    vis.sprites[2].enabled = true;
                    
                }
            }

            
        }

        

        StartCoroutine(updateBntsort());
    }

    /// <summary>
    /// Destroy takes effect at the end of the frame, so one frame passes after ClearList before new
    /// entries are added; entries with id 0 or below and repeated conditions are skipped, and Index
    /// counts only spawned entries.
    /// </summary>
    private IEnumerator RefreshList(AchievementItem[] items)
    {
        canChange = false; 

        ClearList();

        yield return 0;

        int i = 0;
        foreach (AchievementItem item in items)
        {
            if (item.id <= 0)
            {
                continue;
            }

            if (m_lstItemGameObj.ContainsKey(item.cfg.condition))
            {
                continue;
            }

            GameObject go = NGUITools.AddChild(m_accessor.m_itemsNode, m_accessor.m_aimtitemObj);
            // Each entry starts turned 90 degrees about X and its rotation tween plays forward
            // from there.
            go.transform.eulerAngles = new Vector3(90, 0, 0);
            go.SetActive(true);

            m_lstItemGameObj.Add(item.cfg.condition, go);
            TweenRotation tr= go.GetComponent<TweenRotation>();
            tr.PlayForward();

            AchievementVisitor av = go.GetComponent<AchievementVisitor>();
            UIEventListener.Get(av.m_lingjiangBnt).onClick += ItemsOnClieck;
            UIEventListener.Get(av.m_lingjiangBnt).ButtonCDLimit = false;
            SetItemToVisitor(item, av);
            av.Index = i;
            i++;
            m_accessor.m_nodeGrid.Reposition();
            yield return 0;
        }
        updateBntType();
        canChange = true;
    }

    /// <summary>
    /// Keeps items whose type equals indexer, and on the Skill tab also requires param1 to equal
    /// the player's job. Claimable items come first, then the rest, each group in input order: A
    /// claimable, B claimed, C claimable gives A, C, B.
    /// </summary>
    private AchievementItem[] UpdateGridSort(AchievementItem[] items,int indexer)
    {
        if (items == null)
        {
            return new AchievementItem[0];
        }

        List<AchievementItem> sorted = new List<AchievementItem>();
        List<AchievementItem> others = new List<AchievementItem>();
        int curjob = MyPlayerInfo.Instance().JobID;
        int Skill = (int)ActBntType.Skill;
        foreach (AchievementItem item in items)
        {
            if((indexer==Skill)&&curjob!=item.cfg.param1)
            {
                continue;
            }
            if (indexer != item.cfg.type)
            {
                continue;
            }
            if (item.isEstablished && !item.isRewarded)
            {
                sorted.Add(item);
            }
            else
            {
                others.Add(item);
            }
        }
        foreach (AchievementItem item in others)
        {
            sorted.Add(item);
        }
        return sorted.ToArray();
    }
    #endregion

    #region 事件响应

    /// <summary>
    /// Ignored while canChange is false; the button is disabled at once, but a request goes out
    /// only if the parent entry's sprites[2] object is active.
    /// </summary>
    private void ItemsOnClieck(GameObject go)
    {
        if(canChange == false)
        return;

        UIButton bnt = go.GetComponent<UIButton>();
        GUIHelper.SetButtonActive(false, bnt);
        

        AchievementVisitor av = go.transform.parent.GetComponent<AchievementVisitor>();
        if (av.sprites[2].gameObject.activeSelf)
        {
            int id = av.ItemID;
            GUIGlobalEventHandler.Instance().AchievementPrizes(id);
            GUISFXHelper.PlaySFX(E_SfxType.qianchongta_lingjiang);
            canChange = false;
        }
        
    }

    /// <summary>
    /// Finds the entry by condition and refreshes it only if it still shows the same item id: the
    /// flip plays back, waits 0.5 s, refills and plays forward, then the tab marker and click gate
    /// are restored.
    /// </summary>
    IEnumerator achievement(AchievementItem item,int index)
    {


        canChange = false;
        if (m_lstItemGameObj.ContainsKey(item.cfg.condition))
        {
            GameObject go = m_lstItemGameObj[item.cfg.condition];
            
            AchievementVisitor av = go.GetComponent<AchievementVisitor>();
            
            if(av.ItemID==item.id)
            {
                
                TweenRotation tr = go.GetComponent<TweenRotation>();
                tr.PlayReverse();
                yield return new WaitForSeconds(0.5f);
                SetItemToVisitor(item, av);
                tr.PlayForward();
            }
        }
        updateBntType();
        canChange = true;
    }

    /// <summary>
    /// Wraps each {text} in an NGUI colour tag, e.g. "Win {3} fights" becomes "Win [afff00]3[-]
    /// fights"; the lazy match treats "{a}{b}" as two spans, and an empty colour just strips the
    /// braces.
    /// </summary>
    public static string FormatName(string name, string color = "afff00")
    {
        if (string.IsNullOrEmpty(name))
        {
            return string.Empty;
        }

        if (string.IsNullOrEmpty(color))
        {
            return Regex.Replace(name, "{(?<match>.*?)}", match => match.Groups["match"].Value);
        }


        return Regex.Replace(name, "{(?<match>.*?)}", match => "[" + color + "]" + match.Groups["match"] + "[-]");
    }

    /// <summary>
    /// The progress target k is the first positive of param3, param2, param1. Current progress is
    /// shown, or k itself once claimed, so the bar reads full. Example: param2 10, others 0,
    /// current 4, unclaimed gives "4 / 10" and 0.4.
    /// </summary>
    private void SetItemToVisitor(AchievementItem item, AchievementVisitor visitor)
    {
        visitor.labels[0].text = FormatName(item.cfg.name);

        ItemConfig itemConfig = ItemConfigManager.Instance().GetItemConfigFromCSV((uint)item.cfg.reward);
        visitor.sprites[6].atlas = UIAtlasManager.Ins.GetAtlas(itemConfig.icon_atlas);
        visitor.sprites[6].spriteName = itemConfig.icon;

        visitor.labels[2].text = item.cfg.rewardNum.ToString();

        UIVisitor vis = bntList[item.cfg.type].GetComponent<UIVisitor>();
        int j = 0;
        j = item.current;
        int k = 0;
        if (item.cfg.param3 > 0)
            k = item.cfg.param3;
        else if (item.cfg.param2 > 0)
            k = item.cfg.param2;
        else if (item.cfg.param1 > 0)
            k = item.cfg.param1;
        visitor.m_lingjiangBnt.SetActive(true);

        // Completed entries keep an enabled claim button until claimed, after which the button
        // hides and the claimed marker shows.
        if (item.isEstablished)
        {
            visitor.m_lingjiangBnt.GetComponent<UIButton>().isEnabled = true;
            if (item.isRewarded)
            {
                visitor.m_lingjiangBnt.SetActive(false);
                visitor.m_OverdueObj.SetActive(true);
                visitor.sprites[0].enabled = false;
                j = k;
            }
            else
            {
                visitor.sprites[0].enabled = true;
                visitor.m_OverdueObj.SetActive(false);
            }   
        }
        else
        {
            visitor.sprites[0].enabled = false;
            visitor.m_lingjiangBnt.GetComponent<UIButton>().isEnabled = false;
            visitor.m_OverdueObj.SetActive(false);
        }

        // No positive parameter means no target, so the label is cleared and the bar stays empty.
        if (k <= 0)
        {
            visitor.labels[1].text = string.Empty;
            visitor.m_UiSilder.value = 0f;
        }
        else
        {
            // These conditions and type 2 show only done or not done, as 0/1 or 1/1, whatever the
            // parameters hold.
            if (item.cfg.condition == 42 || item.cfg.condition == 43||item.cfg.condition==36||item.cfg.condition==37||item.cfg.type==2)
            {
                if (!item.isEstablished)
                {
                    visitor.labels[1].text = "0" + "/" + "1";
                    visitor.m_UiSilder.value = 0f;
                }
                else
                {
                    visitor.labels[1].text = "1" + "/" + "1";
                    visitor.m_UiSilder.value = 1f;
                }

            }
            else
            {
                visitor.labels[1].text = j + " / " + k;
                visitor.m_UiSilder.value = Mathf.Clamp((float)j / k, 0f, 1f);
            }
              
        }
        // Set last; the achievement coroutine compares it with the incoming item id before
        // refreshing this entry.
        visitor.ItemID = item.id;
    }

    /// <summary>
    /// Runs as a coroutine because the refresh waits for the flip animation.
    /// </summary>
    private void RefreshAchievementitem(AchievementItem item,int index)
    {
        StartCoroutine(achievement(item, index));
    }

    private void ExitAchievementUIOnClick()
    {
        AchievementManager.Instance().OnExit();
    }

    #endregion
}
