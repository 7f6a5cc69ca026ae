using UnityEngine;

/// <summary>
/// The player's VIP state and the VIP badges the screens show.
/// </summary>
public class VipManager
{
	private static VipManager ms_Instance;

	public static VipManager Instance()
	{
		if (ms_Instance == null)
			ms_Instance = new VipManager();
		return ms_Instance;
	}

	/// <summary>Puts a VIP badge for the level under the parent.</summary>
	public VipImage CreateVipImage(GameObject parent, uint level, UIWidget.Pivot pivot, int depth, VipImage.Type type)
	{
		GameObject go = new GameObject("VipImage");
		go.transform.parent = parent.transform;
		VipImage image = go.AddComponent<VipImage>();
		image.m_type = type;
		image.m_sprite = go.AddComponent<UISprite>();
		image.m_sprite.pivot = pivot;
		image.m_sprite.depth = depth;
		image.ChangeVipLevel(level);
		return image;
	}

	/// <summary>The player's VIP level and all he has recharged, as the server last sent them.</summary>
	public uint VipLevel;
	public uint TotalRecharge;

	/// <summary>Keeps the server's VIP data and tells the screens of the new total.</summary>
	public void SetVipData(VipData data)
	{
		VipLevel = data.vipLevel;
		TotalRecharge = data.totalRecharge;
		GlobalEvent.Instance().VipTotalChargeChange(TotalRecharge);
	}

	/// <summary>Enters the VIP view: hands it the level, the recharge and what the next level needs.</summary>
	public void OnEnter()
	{
		uint next = VipLevel + 1 > 12 ? 12 : VipLevel + 1;
		uint need = (uint)VipPlusConfigManager.Instance().GetIntData(VipPlusConfig.Type.Experience, (int)next);
		GUIGlobalEvent.Instance().SetRefreshVipBasicInfo(TotalRecharge, need, string.Empty, VipLevel >= 12, VipLevel, next);
	}
}
