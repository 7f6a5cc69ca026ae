/*
 * Holds the widget references of the login screen, assigned in the inspector, which LoginUI reads
 * and writes to switch panels, fill the server picker and show registration checks. It has no
 * logic of its own.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 登录界面UI组件
/// </summary>

public class LoginUIAccessor : UIAccessorBase
{
    public UITableEX m_serverListEx;//服务器列表
    public UIInput m_NameInput;
    public UIInput m_PasswordInput;
    public UILabel m_curseverName;//当前服务器名
    public UIInput m_VerifyCodeInput;//验证码
    public UILabel m_VerifyCodeResultLabel; // 验证结果
    public GameObject InputUI;
    public GameObject EnterGameUI;
    public GameObject ServersUI;
    public GameObject VerifyUI;
    public GameObject RegisterUI;
    public GameObject TencentUI;
    public GameObject ServersEntranceUI;

    public UIInput register_User;
    public UIInput register_Pwd;
    public UIInput register_RePwd;

    public UISprite register_User_Tag;
    public UISprite register_Pwd_Tag;
    public UISprite register_RePwd_Tag;

    public UILabel register_User_Des;
    public UILabel register_Pwd_Des;
    public UILabel register_RePwd_Des;

    public UIInput inputUI_User;
    public UIInput inputUI_Pwd;
    public UILabel inputUI_currServer;

    public LoginUIBasicItem RecommondServer;

    public LoginUIBasicItem RecentlyServer;
    /// <summary>
    /// Reusable server rows; SetBlock refills them per page, so their count caps how many servers a
    /// page can show.
    /// </summary>
    public List<LoginUIBasicItem> basicItems;
    /// <summary>
    /// Kept inactive; RefreshServerList clones it once per page under blockParent.
    /// </summary>
    public LoginUIScrollItem blockTemplate;
    public GameObject blockParent;
    public UILabel serverRangeLabel;

    public UILabel nickNameLabel;
    public UILabel verLabel;
    public GameObject enterGameLogout;

    public Transform korea_google_onestoreTs;
    public Transform korea_nstoreTs;
    public Transform korea_kakao;

    public GameObject ClauseUI;
    public Transform Thailand_FB;


}
