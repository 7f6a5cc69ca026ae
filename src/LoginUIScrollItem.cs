/*
 * A server-list page tab that, when clicked, hands its iGroupIndex to the assigned Callback if one
 * is set.
 */
using UnityEngine;

/// <summary>
/// 登录界面服务器列表切页
/// </summary>

public class LoginUIScrollItem : MonoBehaviour
{
    public int iGroupIndex; //序列index
    public UISprite IsNewSprite; //最新角标
    public UILabel NameLabel; //名称
   
    public System.Action<int> Callback;
    void OnClick()
    {
        if (Callback != null)
        {
            Callback(iGroupIndex);
        }
    }
}
