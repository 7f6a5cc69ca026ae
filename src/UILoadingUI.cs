/*
 * Runs the loading screen as a UI menu that can be held open for a set time, kept up by a force
 * flag, and show a caption. Show records the start second since GameInfo.TIME_START so showTime
 * can report elapsed seconds. SetEndTime arms a deadline that makes Hide ignore calls until Update
 * sees the deadline pass or ClearEndTime disarms it. Both of those zero the deadline before
 * calling Hide.
 */
using System;
using UnityEngine;

/// <summary>
/// 加载界面
/// </summary>
public class UILoadingUI : UILogicBase<UILoadingUI>
{
    private bool m_forceShow;
    private int m_loadingTime;
    private UILoadingAccessor m_accessor;
    private float waitloadingEnd;

    public bool forceShow
    {
        get { return m_forceShow; }
        set { m_forceShow = value; }
    }

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuUILoading; }
    }

    protected override bool NeedInUIList
    {
        get { return false; }
    }

    protected override E_Gamepad_Type gamepadType
    {
        get { return E_Gamepad_Type.None; }
    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();

        if (uiCtrlObj != null)
            m_accessor = uiCtrlObj.GetComponent<UILoadingAccessor>();

        GUIHelper.SetSepicelDepth(GetWinObj().transform, GetWinObj().GetComponent<UIPanel>(), 20);
        GUIHelper.SetRenderQueue(GetWinObj().GetComponent<UIPanel>(), GUIMenuConfig.E_RenderQueueStartAt.UILoading);

        m_accessor.m_vfxMR.material.shader = Shader.Find("Particles/AdditiveNGUI_Upper");

        // The info label is enabled on every init and its text is cleared.
        m_accessor.m_lableInfo.enabled = true;
        m_accessor.m_lableInfo.text = string.Empty;
    }

    protected override void DestroyMenuProc()
    {
        if (m_accessor != null)
            m_accessor.m_lableInfo.enabled = false;

        base.DestroyMenuProc();
    }

    public override void Show()
    {
        // Whole seconds since game start; Hide resets it to 0, which showTime treats as not
        // showing.
        m_loadingTime = (int)(DateTime.Now - GameInfo.TIME_START).TotalSeconds;
        base.Show();
    }

    public void SetEndTime(float waitTime)
    {
        // With Time.time 30 and waitTime 5 the deadline is 35, and Hide calls before then return
        // early.
        waitloadingEnd = Time.time + waitTime;
    }

    public void ClearEndTime()
    {
        // Must be zeroed before Hide, which otherwise returns immediately.
        waitloadingEnd = 0f;
        Hide(true);
    }

    public void updateInfo(string info)
    {
        if (m_accessor.m_lableInfo != null)
            m_accessor.m_lableInfo.text = info;
    }

    public void showWithTimelimit(float timelimit)
    {
        Show();
        SetEndTime(timelimit);
    }

    public void showWithTimeLimitAndIntro(float timeLimit, int opId)
    {
        showWithTimelimit(timeLimit);

        string intro = StringTable.GetString(EStrCategory.OperationFeedback, opId);
        if (intro == null)
            intro = string.Empty;

        updateInfo(intro);
    }

    public int showTime
    {
        get
        {
            int now = (int)(DateTime.Now - GameInfo.TIME_START).TotalSeconds;
            if (m_loadingTime > 0)
                return now - m_loadingTime;

            return 0;
        }
    }

    public override void Hide(bool _destroy = true)
    {
        if (waitloadingEnd != 0f)
            return;

        // The timer is reset even when forceShow then keeps the window up.
        m_loadingTime = 0;

        if (m_forceShow)
            return;

        base.Hide(_destroy);
    }

    private void Update()
    {
        if (waitloadingEnd != 0f && waitloadingEnd < Time.time)
        {
            waitloadingEnd = 0f;
            Hide(true);
        }
    }
}
