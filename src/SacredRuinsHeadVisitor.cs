/*
 * A UIVisitor with two extra views for a head slot: the filled player view and the empty-slot
 * view.
 */
using UnityEngine;

public class SacredRuinsHeadVisitor : UIVisitor 
{
    public Transform m_PlayerInfo;
    public Transform m_Empty;
}
