/*
 * Only holds inspector-assigned labels and a table for the union boss panel.
 */
using UnityEngine;

public class UnionBosses : MonoBehaviour {

    // 成员
    public UILabel m_boss_unionName;
    public UILabel m_boss_memberCount;
    public UILabel m_boos_killCount;

    // 附属物
    public UILabel m_boss_unionMoney;
    public UITableEX m_bossEX;
}
