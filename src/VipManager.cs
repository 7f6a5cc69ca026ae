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

	/// <summary>The player's VIP level.</summary>
	public uint VipLevel;
}
