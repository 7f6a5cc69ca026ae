/*
 * Adds to UIVisitor the fields one achievement entry needs: item id, progress slider, and claim
 * and claimed objects.
 */
using UnityEngine;

public class AchievementVisitor : UIVisitor
{
    public int ItemID;
    public UISlider m_UiSilder;
    public GameObject m_RewardObj;
    public GameObject m_OverdueObj;
    public GameObject m_lingjiangBnt;
}
