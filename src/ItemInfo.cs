using UnityEngine;

/// <summary>
/// The item detail panel: the item's name and icon.
/// </summary>
public class ItemInfo : MonoBehaviour
{
	public enum Type
	{
		/// <summary>Only shows the item, with no actions.</summary>
		Show,
	}

	public UILabel m_nameLabel;
	public UISprite m_icon;
	private Type m_type;

	public void SetType(Type type)
	{
		m_type = type;
	}

	public void ShowItemInfo(UIItem item)
	{
		gameObject.SetActive(true);
		m_nameLabel.text = item.Cfg.name;
		m_icon.spriteName = item.Cfg.icon;
	}
}
