/*
 * Exposes a member count label and a table for an application list view.
 */
using UnityEngine;

public class UnionSecApplyCom : MonoBehaviour
{
    public UILabel m_unionApply_memberCount;
    public UITableEX m_unionApplyEX;
}
