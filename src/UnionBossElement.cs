/*
 * Fills one boss entry: lock or unlock view, name, cost, level, picture, and an action button for
 * CHAIRMAN or VICE members. Index holds the boss id, which renames the entry and is what the
 * button callback receives. Awake caches the level root's starting position, which SetInfos uses
 * as a fixed origin.
 */
using UnityEngine;

public class UnionBossElement : UIIndex {
    public Transform m_lockRoot;
    public Transform m_unlockRoot;

    public UILabel m_lockExplain;

    public UILabel m_needCost;
    public UILabel m_bossName;
    public UILabel m_recommondForce;
    public Transform m_recommondForceRoot;
    public Transform m_btn;
    public UILabel m_killrecord;

    public UISprite m_bossPic;

    private System.Action<int> OnBtnClick;

    private Vector3 m_oriRecommondForcePos;

    protected override void Awake()
    {
        base.Awake();
        m_oriRecommondForcePos = m_recommondForceRoot.localPosition;
    }

    public void SetInfos(UnionBossUI ubu, string modle, string preBossName, UnionMemberData.Union_Job myUnionJob, System.Action<int> callback, bool isUnionBossOpen)
    {

        RefreshLockState(ubu.m_lock);

        Index = ubu.id;
        OnBtnClick = callback;
        m_bossName.text = ubu.name;

        if (!ubu.m_lock)
        {
            m_needCost.text = ubu.needCost.ToString();
            m_recommondForce.text = ubu.GetBossLevel().ToString();

            // Offset from the cached origin so that repeated calls don't drift: origin x 120 and
            // label width 40 give x 100.
            Vector3 desPos = m_oriRecommondForcePos;
            desPos.x -= m_recommondForce.width * 0.5f;
            m_recommondForceRoot.localPosition = desPos;

            if (myUnionJob == UnionMemberData.Union_Job.CHAIRMAN || myUnionJob == UnionMemberData.Union_Job.VICE)
            {
                GUIHelper.ShowActive(m_btn, true);

                GUIHelper.SetButtonBlack(isUnionBossOpen, m_btn.GetComponent<UIButton>());

                GUIHelper.RegistButtonEvent(m_btn.gameObject, BtnOnClickEvent);
            }
            else
            {
                GUIHelper.ShowActive(m_btn, false);
            }
        }
        else
        {
            //开启该BOSS需要先挑战前一个
            m_lockExplain.text = string.Format(GUIHelper.ParseStringTable(1050769), preBossName);
        }

        // Set in both lock states, so a locked boss still shows its picture.
        m_bossPic.spriteName = modle;
        m_bossPic.MakePixelPerfect();
    }

    public void SetUnionBossKillFastest(string unionName, uint killTime)
    {
        //血色堡垒-xx公会击杀
        m_killrecord.text = GUIHelper.ParseStringTable(1050770) + unionName + "," + GUIHelper.FormatTimeSpanMS(GUIHelper.ConvertTimeToTS(killTime));
    }

    private void BtnOnClickEvent(GameObject go)
    {
        if (OnBtnClick != null)
            OnBtnClick(Index);
    }

    public void RefreshLockState(bool _lock)
    {
        GUIHelper.ShowActive(m_lockRoot, _lock);
        GUIHelper.ShowActive(m_unlockRoot, !_lock);
    }

}
