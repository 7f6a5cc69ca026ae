/*
 * Point transforms and button template used by NewbieSkillAnimUI.
 */
using UnityEngine;

public class NewbieSkillAinmAccessor : UIAccessorBase
{
    #region accessors

    public Transform[] m_Ponts;
    public GameObject m_attBtn;

    #endregion
}
