/*
 * A clickable server row that, when clicked, passes its stored index to the assigned Callback and
 * does nothing when none is set.
 */
using UnityEngine;

/// <summary>
/// 登录界面服务器基类
/// </summary>

public class LoginUIBasicItem : MonoBehaviour 
{
    public int index; //序列index
    public UISprite IsNewSprite; //最新角标
    public UILabel NameLabel; //服务器名字
    public UILabel StateLabel;  //状态
    public UISprite bgSprite;
    

    public System.Action<int> Callback;

    void OnClick()
    {
        if (Callback != null)
        {
            Callback(index);
        }
    }    
}
