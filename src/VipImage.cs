using UnityEngine;

/// <summary>
/// The VIP badge: a sprite named after its type and the VIP level it shows.
/// </summary>
public class VipImage : MonoBehaviour
{
	public enum Type
	{
		v,
	}

	public UISprite m_sprite;
	public Type m_type;

	public void ChangeVipLevel(uint level)
	{
		m_sprite.spriteName = m_type.ToString() + level;
	}
}
