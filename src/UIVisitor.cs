/*
 * Exposes a row's widgets as plain arrays that callers index directly, and adds an optional VIP
 * badge under vipParentTs.
 */
using UnityEngine;

public class UIVisitor : UIIndex
{
    public ulong roleId;
    public string roleOpenID;
    public UILabel[] labels;
    public UISprite[] sprites;
    public UIButton[] buttons;

    public Transform roleTransform;
    public Transform vipParentTs;
    VipImage vipImage;
    
    public void SetVipLevel(uint level)
    {
        if (vipParentTs == null)
        {
            return;
        }

        vipParentTs.gameObject.SetActive(true);

        // The badge is created once, then reused by changing its level on later calls.
        if (vipImage != null)
        {
            vipImage.ChangeVipLevel(level);
        }
        else
        {
            vipImage = VipManager.Instance().CreateVipImage(vipParentTs.gameObject, level, UIWidget.Pivot.Center, 10, VipImage.Type.v);
        }
        
    }
    
	public void DestroyMe()
	{
		GameObject.Destroy(this.gameObject);
	}
}
