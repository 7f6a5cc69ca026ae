/*
 * Exposes a mesh renderer and a label of a screen prefab to its logic.
 */
using UnityEngine;

public class UILoadingAccessor : UIAccessorBase
{
	public MeshRenderer m_vfxMR;
	public UILabel m_lableInfo;
}
