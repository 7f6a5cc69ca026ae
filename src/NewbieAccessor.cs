/*
 * Public fields the newbie guide UI reads: panels, arrow and hint widgets, a modal object, finger
 * and line sprites, and a new-function panel with curve and VFX; nothing here sets them.
 */
using UnityEngine;

public class NewbieAccessor : UIAccessorBase
{
    #region accessors

    public UIPanel m_UIPanel;
    public Transform m_moveRoot;
    public Transform m_Example;
    public Transform m_hitHint;
    public Transform m_ArrowBox;
    public UISprite m_arrowSprite;
    public UILabel m_arrowlabel;
    public UISprite m_arrowBG;
    public UISprite m_ButtonFrame;
    public Transform m_arrowRoot;
    public GameObject m_modal;
    public Transform m_ActiveGN;
    public UILabel m_activeGNLabel;
    public UISprite m_FingerSprite;
    public UISprite m_line;
    public UIPanel m_openNewFuctionPanel;
    public AnimationCurve m_newFunctionBtnCure;
    public Transform m_openVFX;
    #endregion
}
