using UnityEngine;

public class BagUI : UILogicBase<BagUI>
{
	public enum E_Tag
	{
	}
	public enum E_type
	{
	}

	/// <summary>What the bag screen is used for.</summary>
	public enum E_OperationType
	{
		NORMAL,
		DESCOMPOSE,
	}

	public E_OperationType CurOperationType;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuBag; }
	}

	/// <summary>The bag opens for its normal use; the buttons the guide table names carry their
	/// GuideElement, as the prefab holds them; the decompose button turns the bag to decomposing.</summary>
	protected override void InitMenuProc()
	{
		CurOperationType = E_OperationType.NORMAL;
		uiCtrlObj.transform.Find("BtnTidy").GetComponent<GuideElement>().m_name = "BtnTidy";
		uiCtrlObj.transform.Find("BtnDecompose").GetComponent<GuideElement>().m_name = "BtnDecompose";
		UIEventListener.Get(uiCtrlObj.transform.Find("BtnDecompose").gameObject).onClick = BtnDecomposeOnClick;
	}

	private void BtnDecomposeOnClick(GameObject go)
	{
		CurOperationType = E_OperationType.DESCOMPOSE;
	}
}
