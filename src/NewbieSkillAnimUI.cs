/*
 * Animates a column of combo skill buttons for a new player's stunt skill. initUI, raised through
 * GUIGlobalEvent, reads the job's skill config once, takes the button count and step times from
 * its SkillTips, spaces the m_Ponts points upward by those times, and clones one button per step,
 * tweening each from point 0 to its own point. updateBtnPos reads the local player's combo stage
 * from the blackboard: a new stage restacks later points and buttons, and btnAnim hides that
 * stage's button after its time. A stage at or past the button count clears the player's newbie
 * flag and hides the menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 新手连招技能按钮动画界面
/// </summary>
public class NewbieSkillAnimUI : UILogicBase<NewbieSkillAnimUI>
{
    NewbieSkillAinmAccessor m_accessor = null;

    private ReactSkillConfig currskillcfg;
    /// <summary>
    /// Step durations in seconds; initUI never fills index 0, and the five slots cap which steps
    /// get a time and spacing.
    /// </summary>
    private float[] times;

    /// <summary>
    /// Button clones in step order, rebuilt by showBtnico.
    /// </summary>
    private ArrayList m_btns = new ArrayList();

    private int m_BtnNum;

    private uint uiSkillID;

    private int currstage;

    /// <summary>
    /// getpontheight gives 85.8 plus 500 per second, so a 0.2 s step is 185.8 units tall.
    /// </summary>
    private float speed = 500;
    private float constheight = 85.8f;
 

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuNewbieSkillAnimUI; }
    }
    protected override bool NeedModal
    {
        get { return false; }
    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();    

        if (uiCtrlObj != null)
            m_accessor = uiCtrlObj.GetComponent<NewbieSkillAinmAccessor>();

        times = new float[5];

        GUIGlobalEvent.Instance().OnSkillNewbieUIinit += initUI;
        GUIGlobalEvent.Instance().OnUpdateSkillNewbieUI += updateBtnPos;
    }

    protected override void DestroyMenuProc()
    {
        GUIGlobalEvent.Instance().OnSkillNewbieUIinit -= initUI;
        GUIGlobalEvent.Instance().OnUpdateSkillNewbieUI -= updateBtnPos;
    }

    private void initUI(E_JOB_TYPE JobType)
    {
        // The config is looked up once; a job type passed in a later call is not used.
        if (currskillcfg == null)
        {
            uiSkillID = GamePlayConfig.GetNewbieStuntSkill(JobType);
            currskillcfg = SkillConfigManager.Instance().GetSkillConfig(uiSkillID);
        }
        if (currskillcfg == null)
             return;

        string tipInfo = currskillcfg.SkillTips;
        // Empty tips hide the menu and build no buttons.
        if (string.IsNullOrEmpty(tipInfo))
        {
            Hide(true);
            return;
        }

        // Layout: first digit is the button count, then one three-digit millisecond time per later
        // button. For "3200350", count is 3, times[1] is 0.2 s and times[2] is 0.35 s, and point i
        // sits getpontheight(times[i]) above point i-1. Non-digit text throws FormatException.
        m_BtnNum = int.Parse(tipInfo.Substring(0, 1)); //获得按钮数
        for (int i = 1; i < m_BtnNum; i++)
        {
            // Steps at index 5 or more get no time or position.
            if (i < times.Length)
            {
                times[i] = float.Parse(tipInfo.Substring(1 + (i - 1) * 3, 3)) * 0.001f;
                m_accessor.m_Ponts[i].localPosition = m_accessor.m_Ponts[i - 1].localPosition + new Vector3(0, getpontheight(times[i]), 0);
            }
        }

        showBtnico();
    }

    private void showBtnico()
    {
        // Clears earlier clones so a repeated initUI does not stack buttons.
        foreach (GameObject old in m_btns)
        {
            UnityEngine.Object.Destroy(old);
        }
        m_btns.Clear();

        for (int i = 0; i < m_BtnNum; i++)
        {
          
            // The same uiSkillID each pass, so every button shows the same icon.
            ReactSkillConfig cfg = SkillConfigManager.Instance().GetSkillConfig(uiSkillID);
            if (cfg == null)
                break;

            GameObject btn = NGUITools.AddChild(m_accessor.m_attBtn.transform.parent.gameObject, m_accessor.m_attBtn);
            // Only the first clone keeps the template's own active state; the rest are forced
            // active.
            if (i != 0)
                btn.SetActive(true);
            btn.transform.localScale = new Vector3(0.7f, 0.7f, 1.0f);
            btn.transform.localPosition = m_accessor.m_Ponts[0].localPosition;

            UIVisitor vi = btn.GetComponent<UIVisitor>();

            vi.sprites[0].atlas = GUIHelper.GetSkillAtlas(cfg.Icon);
            vi.sprites[0].spriteName = cfg.Icon;
            vi.sprites[1].enabled = true;


            m_btns.Add(btn);

            // Each button starts at point 0 and slides to its own point over 0.3 s.
            TweenPosition.Begin(btn, 0.3f, m_accessor.m_Ponts[i].localPosition);
        }
    }

    /// <summary>
    /// 计算每条线段的高度
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    private float getpontheight(float time)
    {
      return constheight + (speed ) * time;
    }

    void updateBtnPos()
    {
        LocalPlayer localplayer = ActorManager.Instance().LocalPlayer;
        if (localplayer != null)
        {
            // Nothing happens until the blackboard holds the "lianzhao" int.
            if (localplayer.m_BlackBoard.HaveIntValue("lianzhao"))
            {
                // The flash plays on every call with the key, even when the stage is unchanged.
                GUIHelper.PlayVFXByName("ui_flash_13", m_accessor.m_Ponts[0], new Vector3(150, 150, 150), Vector3.zero, 0.5f);

                int index = localplayer.m_BlackBoard.GetIntValue("lianzhao");
                if (currstage == index)
                    return;

                // Reaching the button count clears isSkillNewbie and hides the menu.
                if (index >= m_BtnNum)
                {
                    localplayer.isSkillNewbie = false;
                    Hide(true);
                    return;
                }

                currstage = index;

                // The reached point snaps to point 0 and each later point is rebuilt above the
                // previous one, so the remaining buttons slide down to start at the bottom; at
                // stage 1, button 1 goes to point 0 and point 2 to point 0 plus
                // getpontheight(times[2]).
                m_accessor.m_Ponts[index].localPosition = m_accessor.m_Ponts[0].localPosition;

                // i > 0 skips the loop at stage 0; every tween here lasts the current stage's
                // time.
                for (int i = index; i > 0 && i < m_btns.Count; i++)
                {
                    GameObject go = m_btns[i] as GameObject;

                    TweenPosition.Begin(go, times[index], m_accessor.m_Ponts[i].localPosition);

                    if (i + 1 < m_accessor.m_Ponts.Length && i + 1 < times.Length)
                        m_accessor.m_Ponts[i + 1].localPosition = m_accessor.m_Ponts[i].localPosition + new Vector3(0, getpontheight(times[i + 1]), 0);
                }
               
                StartCoroutine(btnAnim());
            }
        }
    }

    IEnumerator btnAnim()
    {
        // Captured before the wait so the button hidden is the one for the stage that started this
        // coroutine.
        int stage = currstage;
        // Waits for the stage's tween time plus 0.1 s before hiding.
        yield return new WaitForSeconds(times[stage]+0.1f);

        GameObject go = m_btns[stage] as GameObject;

        GUIHelper.PlayVFXByName("ui_flash_04", m_accessor.m_Ponts[0], new Vector3(200, 200, 1), Vector3.zero, 0.5f);

        go.SetActive(false);
    }
}
