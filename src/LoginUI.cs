/*
 * Drives the login screen. When the menu opens it wires its handlers to the global UI events, and
 * when the menu closes it removes them. It builds a paged server picker from the list the event
 * system pushes in, and forwards login, registration and account-change requests to the global
 * event handler. The selected index, the server arrays and the maintenance flag are shared by the
 * picker, the input panel and most login buttons, which refuse to go on while the chosen server is
 * under maintenance. Registration fields are checked here before any request is sent, and two
 * hidden tap counters switch on logging and GM cheats.
 */
using System;
using UnityEngine;

/// <summary>
/// 登录界面
/// </summary>

public class LoginUI : UILogicBase<LoginUI>
{
    /// <summary>
    /// Also the page size of the server picker: each page covers this many servers, so changing it
    /// changes both the tap count and the paging.
    /// </summary>
    const int maxCount = 10; // 到十次时打开调试模式
    /// <summary>
    /// Number of taps on the GM button needed before cheats are switched on.
    /// </summary>
    const int maxgmCount = 10;
    public LoginUIAccessor m_UIAccessor;

    /// <summary>
    /// Set by the first non-null server list and not replaced while this menu lives; null means no
    /// list has arrived yet.
    /// </summary>
    private string[] _serverNames;
    /// <summary>
    /// Per-server status text, indexed in step with _serverNames, so it must be at least as long.
    /// </summary>
    private string[] _stateArray;
    /// <summary>
    /// Per-server maintenance flags, read by the SelectIndex setter to update _isMaintaining; must
    /// be at least as long as _serverNames.
    /// </summary>
    private bool[]   _maintainArray;
    /// <summary>
    /// The input-panel, register, enter-game and Thailand buttons check this and show message
    /// 1000025 instead of going on.
    /// </summary>
    private bool _isMaintaining;
    private int  _selectIndex;
    /// <summary>
    /// Taps on the hidden logger button; reset to zero when the menu is destroyed.
    /// </summary>
    int curCount = 0;
    int curgmCount = 0;

    /// <summary>
    /// Credentials handed in by ShowRegisterUI; compared with the form on submit to decide between
    /// changing the account and logging in with it.
    /// </summary>
    string RegisterUSer = string.Empty;
    string RegisterPwd = string.Empty;


    #region 数据处理
    /// <summary>
    /// Reads the live input text on each access, so there is no cached copy to keep in sync.
    /// </summary>
    private string m_NameInput
    {
        get
        {
            return m_UIAccessor.m_NameInput.value;
        }
    }

    private string m_PasswordInput
    {
        get
        {
            return m_UIAccessor.m_PasswordInput.value;
        }
    }
    #endregion

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuLogin; }

    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (uiCtrlObj != null)
        {
            m_UIAccessor = uiCtrlObj.GetComponent<LoginUIAccessor>();
        }

        
        // InitUI and every later step dereference m_UIAccessor, so it has to be assigned above
        // first.
        InitUI();
        InitUIData();

        // Each subscription here has a matching removal in DestroyMenuProc; adding one without the
        // other leaves a handler bound to a destroyed menu.
        GUIGlobalEvent.Instance().OnRefreshServerList += new GUIGlobalEvent.RefreshServerListDelegate(RefreshServerList);
        GUIGlobalEvent.Instance().OnAcquireActiveCode += new GUIGlobalEvent.AcquireActiveCode(OnAcquireActiveCode);
        GUIGlobalEvent.Instance().OnVerifyActiveCodeRst += new GUIGlobalEvent.VerifyActiveCodeRst(OnVerifyActiveCodeRst);
        GUIGlobalEvent.Instance().OnSetInputData += new GUIGlobalEvent.SetInputDataDelegate(InputUI_OnSetInputData);

       
        GUIGlobalEvent.Instance().OnTencentLoginSuccessDelegate += this.OnTencentLoginSuccess;
        GUIGlobalEvent.Instance().OnTencentLoginOutDelegate += this.OnTencentLoginOut;
        GUIGlobalEvent.Instance().OnTencentUserInfoDelegate += this.OnTencentUserInfo;
        GUIGlobalEvent.Instance().OnShowRegisterUI += this.ShowRegisterUI;
        GUIGlobalEvent.Instance().OnAlterAccountFailure += this.AlterAccountFailure;
        GUIGlobalEvent.Instance().OnLoginUIHideKoreaDelegate += this.OnHideKoreaLoginUI;      
        RefreshVerLabel();

        // For Korean builds the terms panel reappears until the stored ShowAndConfirm value is 1;
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run shows it.
        if (LocalizationRectiflerBase.CurLocaliztionType == E_LocalizationType.Korean)
        {
            int value = PlayerPrefs.GetInt("ShowAndConfirm");
            if (value != 1)
            {
                GUIHelper.ShowActive(m_UIAccessor.ClauseUI.transform, true);
            }
        }

        if (ThailandFaceBook.instance != null)
        {
            ThailandFaceBook.instance.Call("GetAndroidInfo", "GetAndroidInfo");
        }
    }

    /// <summary>
    /// Unregisters each handler added in InitMenuProc, then lets the base class finish; removing
    /// newly built delegates works because C# delegate equality compares target and method.
    /// </summary>
    protected override void DestroyMenuProc()
    {
        // 计数清空
        curCount = 0;
        // 事件取消注册
        GUIGlobalEvent.Instance().OnRefreshServerList -= new GUIGlobalEvent.RefreshServerListDelegate(RefreshServerList);
        GUIGlobalEvent.Instance().OnAcquireActiveCode -= new GUIGlobalEvent.AcquireActiveCode(OnAcquireActiveCode);
        GUIGlobalEvent.Instance().OnVerifyActiveCodeRst -= new GUIGlobalEvent.VerifyActiveCodeRst(OnVerifyActiveCodeRst);
        GUIGlobalEvent.Instance().OnSetInputData -= new GUIGlobalEvent.SetInputDataDelegate(InputUI_OnSetInputData);

        GUIGlobalEvent.Instance().OnTencentLoginSuccessDelegate -= this.OnTencentLoginSuccess;
        GUIGlobalEvent.Instance().OnTencentLoginOutDelegate -= this.OnTencentLoginOut;        
        GUIGlobalEvent.Instance().OnTencentUserInfoDelegate -= this.OnTencentUserInfo;
        GUIGlobalEvent.Instance().OnShowRegisterUI -= this.ShowRegisterUI;
        GUIGlobalEvent.Instance().OnAlterAccountFailure -= this.AlterAccountFailure;

        GUIGlobalEvent.Instance().OnLoginUIHideKoreaDelegate -= this.OnHideKoreaLoginUI;
        base.DestroyMenuProc();
    }

    /// <summary>
    /// 进入界面默认显示登陆界面
    /// </summary>
    private void InitUI()
    {
        // Starts with the terms, the Korean login groups and every sub-panel hidden, and only the
        // Thailand Facebook panel shown; InitMenuProc may reveal the terms afterward.
        GUIHelper.ShowActive(m_UIAccessor.ClauseUI.transform, false);
        
        GUIHelper.HideTransform(m_UIAccessor.korea_google_onestoreTs);
        GUIHelper.HideTransform(m_UIAccessor.korea_nstoreTs);
        GUIHelper.HideTransform(m_UIAccessor.korea_kakao);

        GUIHelper.ShowActive(m_UIAccessor.InputUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.EnterGameUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.ServersUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.VerifyUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.RegisterUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.TencentUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.Thailand_FB.transform, true);
    }

    void OnTencentLoginSuccess()
    {
    }

    void OnTencentLoginOut()
    {
    }

    /// <summary>
    /// A null or empty nickname clears the label rather than leaving an earlier name in place.
    /// </summary>
    void OnTencentUserInfo(string nickName)
    {
        if (string.IsNullOrEmpty(nickName))
        {
            m_UIAccessor.nickNameLabel.text = string.Empty;
        }
        else
        {
            m_UIAccessor.nickNameLabel.text = nickName;
        }
    }

    void TencentLoginoutOnClick()
    {

    }

    void shgLogoutCallback()
    {
       
    }

    void InitUIData()
    {
        // Clearing _serverNames lets RefreshServerList accept the next list.
        _serverNames = null;
        _selectIndex = 0;
    }

    /// <summary>
    /// The setter stores the index even when it is out of range and always passes it to the global
    /// SelectServer event; only an index inside the list updates the labels and _isMaintaining. The
    /// recently-played entry is bound once, on the first in-range set, because later sets find its
    /// Callback already assigned.
    /// </summary>
    int SelectIndex
    {
        get
        {
            return _selectIndex;
        }
        set
        {
            _selectIndex = value;
            if (_serverNames != null && _selectIndex < _serverNames.Length && _selectIndex >= 0)
            {
                if (m_UIAccessor.RecentlyServer.Callback == null)
                {
                    m_UIAccessor.RecentlyServer.NameLabel.text = _serverNames[_selectIndex];
                    m_UIAccessor.RecentlyServer.index = _selectIndex;
                    m_UIAccessor.RecentlyServer.Callback = SelectSever;
                }
                
                m_UIAccessor.inputUI_currServer.text = _serverNames[_selectIndex];
                _isMaintaining = _maintainArray[_selectIndex];
            }
            GUIGlobalEvent.Instance().SelectServer(_selectIndex);
        }
    }

    /// <summary>
    /// Accepts only the first non-null list; later calls return early, so the picker is built once
    /// per menu. The page count rounds up: 23 servers give 23 / 10 = 2 with remainder 3, so 3
    /// pages.
    /// </summary>
    void RefreshServerList(string[] serverNames, string[] stateArray, bool[] maintainArray, int selectIndex)
    {
        if (serverNames == null) return;
        if (_serverNames != null) return;
        
        _serverNames = serverNames;
        _stateArray = stateArray;
        _maintainArray = maintainArray;

        int blockCount = serverNames.Length / maxCount;

        if (serverNames.Length % maxCount > 0)
        {
            blockCount++;
        }

        m_UIAccessor.blockTemplate.gameObject.SetActive(false);

        // Pages are created from the highest down, each 80 units below the one before, so with 3
        // pages page 2 sits at y 0, page 1 at -80 and page 0 at -160, newest servers on top.
        for (int i = blockCount - 1; i >= 0; i--)
        {
            GameObject obj = UnityEngine.Object.Instantiate(m_UIAccessor.blockTemplate.gameObject);
            obj.SetActive(true);
            obj.transform.parent = m_UIAccessor.blockParent.transform;
            obj.transform.localScale = Vector3.one;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localPosition = new Vector3(0f, -80f * (blockCount - 1 - i), 0f);
            LoginUIScrollItem item = obj.GetComponent<LoginUIScrollItem>();
            if (item != null)
            {
                item.iGroupIndex = i;
                item.IsNewSprite.enabled = (i == blockCount - 1) ? true : false;
                // The range text uses a literal 10 per page: page 2 reads 21 to 30 even when only
                // servers 21 to 23 exist.
                item.NameLabel.text = string.Format(GUIHelper.ParseStringTable(1050516), i * 10 + 1, (i + 1) * 10);
                item.Callback = SelectBlock;
            }
            // 最后一页默认选中
            if (i == blockCount - 1)
            {
                UIToggle toggle = obj.GetComponent<UIToggle>();

                if (toggle != null)
                {
                    toggle.value = true;
                }
            }
        }
        // Fills the rows with the last page, matching the tab toggled on above.
        SetBlock(serverNames, stateArray, blockCount - 1);
        // Applies the caller's selection through the setter, which updates the labels and the
        // maintenance flag and raises the global event.
        SelectIndex = selectIndex;
        // The recommended server is always the last one in the list; an empty array leaves it unset.
        if (serverNames.Length > 0)
        {
            m_UIAccessor.RecommondServer.NameLabel.text = serverNames[serverNames.Length - 1];
            m_UIAccessor.RecommondServer.index = serverNames.Length - 1;
            m_UIAccessor.RecommondServer.Callback = SelectSever;
        }

    }

    /// <summary>
    /// Called by a page tab; ignored until a server list exists.
    /// </summary>
    void SelectBlock(int iGroupIndex)
    {
        if (_serverNames!= null)
        {
            SetBlock(_serverNames, _stateArray, iGroupIndex);
        }
    }

    /// <summary>
    /// The setter runs first so _isMaintaining and the labels match the new server before the row
    /// highlight is redrawn and the picker is closed.
    /// </summary>
    void SelectSever(int index)
    {
        SelectIndex = index;
        SetSelectSever(index);
        GUIHelper.ShowActive(m_UIAccessor.ServersUI.transform, false);
    }

    /// <summary>
    /// Only visible rows are touched: the row whose stored index equals the chosen server gets the
    /// first sprite name, all others the second.
    /// </summary>
    void SetSelectSever(int index)
    {
        for (int i = 0; i < m_UIAccessor.basicItems.Count; i++)
        {
            if (m_UIAccessor.basicItems[i].gameObject.activeSelf)
            {
                m_UIAccessor.basicItems[i].bgSprite.spriteName = index == m_UIAccessor.basicItems[i].index ? "fanhuidiex" : "fanhuidi";
            }
        }
    }

    /// <summary>
    /// Shows one page of servers. It hides every pooled row, then walks the page from its last
    /// index down, putting each existing server into the next hidden row, so the newest is listed
    /// first. For page 2 of 23 servers: start 20, end 30, indexes 29 to 23 are skipped, and 22, 21
    /// and 20 fill rows 0, 1 and 2. If the pool has fewer rows than the page has servers, the
    /// oldest ones on the page are left out.
    /// </summary>
    void SetBlock(string[] serverNames, string[] stateArray, int index)
    {
        if (serverNames == null) return;
      
        int start = index * maxCount;
        int end = (index +1) * maxCount;
        // The range text uses end as is, so the last page shows its full slot range rather than
        // the last real server.
        string serverrange = GUIHelper.ParseStringTable(1050517) + (start + 1).ToString() + "-" + end.ToString();
        m_UIAccessor.serverRangeLabel.text = serverrange;
        foreach (var item in m_UIAccessor.basicItems)
        {
            item.gameObject.SetActive(false);
        }

        for (int i = end - 1; i >= start; i--)
        {
            if (i < serverNames.Length && i >= 0)
            {
                for (int j = 0; j < m_UIAccessor.basicItems.Count; j++)
                {
                    if (!m_UIAccessor.basicItems[j].gameObject.activeSelf)
                    {
                        m_UIAccessor.basicItems[j].gameObject.SetActive(true);
                        m_UIAccessor.basicItems[j].index = i;
                        // Only the last server in the whole list gets the new marker.
                        m_UIAccessor.basicItems[j].IsNewSprite.enabled = (i == serverNames.Length - 1) ? true : false;
                        m_UIAccessor.basicItems[j].NameLabel.text =  serverNames[i];
                        // A null status entry is shown as hot.
                        m_UIAccessor.basicItems[j].StateLabel.text = stateArray[i] == null ? "hot" : stateArray[i];
                        m_UIAccessor.basicItems[j].Callback = SelectSever;
                        m_UIAccessor.basicItems[j].bgSprite.spriteName = i == SelectIndex ? "fanhuidiex" : "fanhuidi";
                        break;
                    }
                }
            }
        }
    }

    void VerifyBtOnClick()
    {
        // An empty code is ignored; a code that is sent is cleared from the field afterward.
        string code = m_UIAccessor.m_VerifyCodeInput.value;
        if (code != string.Empty)
        {
            GUIGlobalEventHandler.Instance().VerifyBtOnClick(code);
            m_UIAccessor.m_VerifyCodeInput.value = string.Empty;
        }
    }

    void OnAcquireActiveCode()
    {
    }

    void OnVerifyActiveCodeRst(int errorCode)
    {
    }


    void StartBtnOnClick()
    {
    }

    void LoginBtnOnClick()
    {
    }

    void SetCurServerName(string name)
    {
        m_UIAccessor.m_curseverName.text = name;
    }

    void LoginButtonOnClick()
    {
        // Sends the main name and password fields, with no maintenance check.
        GUIGlobalEventHandler.Instance().LoginAccount(m_NameInput, m_PasswordInput);
    }

    void RegistButtonOnClick()
    {
        GUIGlobalEventHandler.Instance().RegistAccount(m_NameInput, m_PasswordInput);
    }

    void LoginOnClick()
    {
        GUIGlobalEventHandler.Instance().ShowInputUI();
    }

    /// <summary>
    /// The name, password and url arguments are unused; it only copies the selected server name
    /// into the input panel's label.
    /// </summary>
    void InputUI_OnSetInputData(string name, string pwd, string url)
    {
        m_UIAccessor.inputUI_currServer.text = _serverNames[_selectIndex];
    }

    void InputUI_LoginOnClick()
    {
        if (_isMaintaining)
        {
            Helper.showOpMsgWithOK(1000025);
            return;
        }
        // These locals shadow the m_NameInput and m_PasswordInput properties, so the input panel's
        // fields are sent, not the main ones.
        string m_NameInput = m_UIAccessor.inputUI_User.value;
        string m_PasswordInput = m_UIAccessor.inputUI_Pwd.value;
        GUIGlobalEventHandler.Instance().StartBtnOnClick(m_NameInput, m_PasswordInput);
        
    }

    void InputUI_RegisterOnClick()
    {
        GUIGlobalEventHandler.Instance().RegisterAccountRet(LOGINUISTATE.REGISTER);
    }

    void InputUI_GUESTOnClick()
    {
        GUIGlobalEventHandler.Instance().RegisterAccountRet(LOGINUISTATE.GUEST);
    }

    /// <summary>
    /// Swaps the input panel for the registration form, prefills only the user name and keeps both
    /// credentials for RegisterUI_LoginOnClick to compare against.
    /// </summary>
    void ShowRegisterUI(string username,string Password)
    {
        GUIHelper.ShowActive(m_UIAccessor.InputUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.RegisterUI.transform, true);
        RegisterReset();
        m_UIAccessor.register_User.value = username;
        m_UIAccessor.register_Pwd.value = string.Empty;
        m_UIAccessor.register_RePwd.value = string.Empty;
        RegisterUSer = username;
        RegisterPwd = Password;
    }

    void InputUIReset()
    {
        m_UIAccessor.inputUI_User.value = string.Empty;
        m_UIAccessor.inputUI_Pwd.value = string.Empty;
    }

    void EnterGameOnClick()
    {
        if (_isMaintaining)
        {
            Helper.showOpMsgWithOK(1000025);
            return;
        }
    }

    void OnHideKoreaLoginUI()
    {
        GUIHelper.HideTransform(m_UIAccessor.korea_google_onestoreTs);
        GUIHelper.HideTransform(m_UIAccessor.korea_nstoreTs);
        GUIHelper.HideTransform(m_UIAccessor.korea_kakao);
    }
    void GoogleLoginOnClick()
    {
    }

    void FBLoginOnClick()
    {
    }

    void NStoreLoginOnClick()
    {
    }

    void KakaoLoginOnClick()
    {
    }
    void GuestLoginOnClick()
    {
    }

    void QQEnterGameOnClick()
    {
    }

    void WxEnterGameOnClick()
    {
    }

    void ServersUI_SelectOnClick(GameObject go)
    {
        int index;
        if (int.TryParse(go.name, out index))
        { 
           
        }
    }

    void ServersUI_CloseOnClick()
    {
        GUIHelper.ShowActive(m_UIAccessor.ServersUI.transform, false);
    }

    void ServerUI_ScreenOnClick()
    {
        GUIHelper.ShowActive(m_UIAccessor.ServersUI.transform, false);
    }

    void RegisterUI_BackOnClick()
    {
        RegisterReset();
        GUIHelper.ShowActive(m_UIAccessor.RegisterUI.transform, false);
        GUIHelper.ShowActive(m_UIAccessor.InputUI.transform, true);
    }

    /// <summary>
    /// Clears the three fields, hides their marks and empties their messages.
    /// </summary>
    void RegisterReset()
    {
        m_UIAccessor.register_User.value = string.Empty;
        m_UIAccessor.register_Pwd.value = string.Empty;
        m_UIAccessor.register_RePwd.value = string.Empty;

        m_UIAccessor.register_User_Tag.enabled = false;
        m_UIAccessor.register_Pwd_Tag.enabled = false;
        m_UIAccessor.register_RePwd_Tag.enabled = false;

        m_UIAccessor.register_User_Des.text = string.Empty;
        m_UIAccessor.register_Pwd_Des.text = string.Empty;
        m_UIAccessor.register_RePwd_Des.text = string.Empty;
    }

    /// <summary>
    /// Checks all three fields every time, so each shows its own mark and message, and goes on only
    /// when all pass. If the name or password differs from the pair stored by ShowRegisterUI, it
    /// asks to change that account to the new values; if both match, it logs in with the stored
    /// pair.
    /// </summary>
    void RegisterUI_LoginOnClick()
    {
        if (_isMaintaining)
        {
            Helper.showOpMsgWithOK(1000025);
            return;
        }
        m_UIAccessor.register_User_Tag.enabled = true;
        m_UIAccessor.register_Pwd_Tag.enabled = true;
        m_UIAccessor.register_RePwd_Tag.enabled = true;

        bool user = false;
        bool pwd = false;
        bool repwd = false;

        if (m_UIAccessor.register_User.value == string.Empty)
        {
            m_UIAccessor.register_User_Tag.spriteName = "CUOWU";
            m_UIAccessor.register_User_Des.text = GUIHelper.ParseStringTable(1050518);
        }
        else
        {
            try
            {
                bool isEmail = new System.Text.RegularExpressions.Regex("\\w+([-+.]\\w+)*").IsMatch(m_UIAccessor.register_User.value);
                if (!isEmail)
                {
                    m_UIAccessor.register_User_Tag.spriteName = "CUOWU";
                    m_UIAccessor.register_User_Des.text = GUIHelper.ParseStringTable(1050519);
                }
                else
                {
                    user = true;
                    m_UIAccessor.register_User_Tag.spriteName = "gou";
                    m_UIAccessor.register_User_Des.text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // A regex failure is logged and leaves user false, so no request is sent.
                Logger.LogException(ex);
            }
        }


        // The password and its repeat follow the same rules, so a mismatch marks both fields.
        if (m_UIAccessor.register_Pwd.value == string.Empty)
        {
            m_UIAccessor.register_Pwd_Tag.spriteName = "CUOWU";
            m_UIAccessor.register_Pwd_Des.text = GUIHelper.ParseStringTable(1050520);
        }
        else if (m_UIAccessor.register_Pwd.value != m_UIAccessor.register_RePwd.value)
        {
            m_UIAccessor.register_Pwd_Tag.spriteName = "CUOWU";
            m_UIAccessor.register_Pwd_Des.text = GUIHelper.ParseStringTable(1050521);
        }
        else
        {
            pwd = true;
            m_UIAccessor.register_Pwd_Tag.spriteName = "gou";
            m_UIAccessor.register_Pwd_Des.text = string.Empty;
        }

        if (m_UIAccessor.register_RePwd.value == string.Empty)
        {
            m_UIAccessor.register_RePwd_Tag.spriteName = "CUOWU";
            m_UIAccessor.register_RePwd_Des.text = GUIHelper.ParseStringTable(1050520);
        }
        else if (m_UIAccessor.register_Pwd.value != m_UIAccessor.register_RePwd.value)
        {
            m_UIAccessor.register_RePwd_Tag.spriteName = "CUOWU";
            m_UIAccessor.register_RePwd_Des.text = GUIHelper.ParseStringTable(1050521);
        }
        else
        {
            repwd = true;
            m_UIAccessor.register_RePwd_Tag.spriteName = "gou";
            m_UIAccessor.register_RePwd_Des.text = string.Empty;
        }

        if (user && pwd && repwd)
        {
            Debug.LogWarning("向服务器发送注册请求");
            if (m_UIAccessor.register_User.value != RegisterUSer ||  m_UIAccessor.register_Pwd.value != RegisterPwd)
            {
                GUIGlobalEventHandler.Instance().AlterAccountRet(true,RegisterUSer, RegisterPwd ,m_UIAccessor.register_User.value , m_UIAccessor.register_Pwd.value);
            }
            else
            {
                GUIGlobalEventHandler.Instance().LoginAccount(RegisterUSer, RegisterPwd);
            }
           
        } 
    }

    /// <summary>
    /// After a failed change it clears the form and puts the stored user name back; nothing happens
    /// when no name was stored.
    /// </summary>
    void AlterAccountFailure()
    {
        // 账号改不了，将改的值赋为之前账户值
        if (!string.IsNullOrEmpty(RegisterUSer))
        {
            RegisterReset();
            m_UIAccessor.register_User.value = RegisterUSer;
        }
    }

    void UserNameCallback()
    {
        try
        {
            // Tests the user name against a full address pattern with an @ and a dot-separated
            // domain, then shows the mark and, on failure, an error message.
            bool isEmail = new System.Text.RegularExpressions.Regex("\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w)*").IsMatch(m_UIAccessor.register_User.value);
            m_UIAccessor.register_User_Tag.enabled = true;
            m_UIAccessor.register_User_Tag.spriteName = isEmail ? "gou" : "CUOWU";
            m_UIAccessor.register_User_Des.text = isEmail ? string.Empty : GUIHelper.ParseStringTable(1050522);
        }
        catch (Exception ex)
        {
            Logger.LogException(ex);
        }
    }

    void PasswordWordCallback()
    {
        
    }

    void RePasswordCallback()
    {
    }

    void ServersEntranceOnClick()
    {
        GUIHelper.ShowActive(m_UIAccessor.ServersUI.transform, true);
    }

    public void Thailland_FBOnClick(GameObject go)
    {
        if (_isMaintaining)
        {
            Helper.showOpMsgWithOK(1000025);
            return;
        }
        if (ThailandFaceBook.instance != null)
        {
            ThailandFaceBook.instance.Login("FB");
        }
    }

    public void ThailandEnterGameOnClick(GameObject go)
    {
        if (_isMaintaining)
        {
            Helper.showOpMsgWithOK(1000025);
            return;
        }

        // Like the Facebook login button, this checks that the Facebook helper instance exists.
        if (ThailandFaceBook.instance != null)
        {
            ThailandFaceBook.instance.isBindPlatform = false;
        }
        GUIGlobalEventHandler.Instance().RegisterAccountRet(LOGINUISTATE.LOGIN);
    }

    void RefreshVerLabel()
    {
        if (PlayerPrefs.HasKey(E_LOCAL_DATA.ver.ToString()))
        {
            // The label is left unchanged when no version has been stored.
            m_UIAccessor.verLabel.text = "ver:" + PlayerPrefs.GetInt(E_LOCAL_DATA.ver.ToString()).ToString();
        }
    }

	void caidanOnClick()
	{
        // Fires only on the tap that equals the limit; later taps keep counting without triggering
        // again.
        curCount++;
        if (curCount == maxCount)
        {
            Logger.ms_bEnabled = true;
            Logger.Log("Open Logger!!");
        }
	}

    void opengmOnClick()
    {
        // Same exact-count rule as caidanOnClick; sets the global cheat display flag on the tenth
        // tap.
        curgmCount++;
        if (curgmCount == maxgmCount)
        {
            Defines.CHEAT_SHOW = true;
            Logger.Log("Open GM!!");
        }
    }


}
