using UnityEngine;

public class MainUI : UILogicBase<MainUI>
{
	public enum E_QUICK_ENTER_TYPE
	{
	}

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMainUI; }
	}

	/// <summary>The buttons the guide table names carry their GuideElement, as the prefab holds them;
	/// the bag button opens the bag, the pet button the pet screen.</summary>
	protected override void InitMenuProc()
	{
		uiCtrlObj.transform.Find("BtnBag").GetComponent<GuideElement>().m_name = "BtnBag";
		uiCtrlObj.transform.Find("BtnPet").GetComponent<GuideElement>().m_name = "BtnPet";
		UIEventListener.Get(uiCtrlObj.transform.Find("BtnBag").gameObject).onClick = BtnBagOnClick;
		UIEventListener.Get(uiCtrlObj.transform.Find("BtnPet").gameObject).onClick = BtnPetOnClick;
	}

	private void BtnBagOnClick(GameObject go)
	{
		ComponentSingleton<BagUI>.Ins.Show();
	}

	private void BtnPetOnClick(GameObject go)
	{
		ComponentSingleton<PetUI>.Ins.Show();
	}

	/// <summary>Whether the screen shows and its object is active.</summary>
	public bool IsShowAndActive()
	{
		return IsShow && uiCtrlObj != null && uiCtrlObj.activeInHierarchy;
	}

	/// <summary>Shows or hides the arrow to the current task.</summary>
	public void ActiveMissionArrowHint(bool active)
	{
		uiCtrlObj.transform.Find("MissionArrowHint").gameObject.SetActive(active);
	}
}
