/*
 * Drives the login screen through its button handlers against the test server: login with the
 * account form, registering and renaming a proposed account, verifying active codes, validating
 * the register form, and paging the server list. Play.Click calls a handler by name. Server
 * answers come over later frames, so requests are followed by RunUntil on a visible result or on
 * play.Received, the ordered list of command numbers the server got. The screen, message box and
 * game state are singletons shared across tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class LoginTests
{
    static void RunUntil(Func<bool> done) { Play.RunUntil(done); }

    static void Click(LoginUI ui, string handler) { Play.Click(ui, handler); }

    /// <summary>
    /// Returns null while the box is hidden, so it also tells whether any message was shown.
    /// </summary>
    static string MsgBoxText()
    {
        MSGBoxUI box = ComponentSingleton<MSGBoxUI>.Ins;
        return box.IsShow ? box.GetWinObj().GetComponent<MSGBoxAccessor>().m_text.text : null;
    }


    [Fact]
    public void LoginFromTheAccountFormReachesTheServerAndComesBackToTheScreen()
    {
        using (Play play = new Play())
        {
            // The account exists only on the server side. The client's form starts hidden, showing
            // Local as the current server.
            play.Server.Register("alice@mail.com", "s3cret");
            LoginUI ui = ComponentSingleton<LoginUI>.Ins;
            LoginUIAccessor acc = ui.m_UIAccessor;
            Assert.False(acc.InputUI.activeSelf);
            Assert.Equal("Local", acc.inputUI_currServer.text);

            // Called directly with a null argument, it only shows the account form here.
            ui.ThailandEnterGameOnClick(null);
            Assert.True(acc.InputUI.activeSelf);

            acc.inputUI_User.value = "alice@mail.com";
            acc.inputUI_Pwd.value = "wrong";
            Click(ui, "InputUI_LoginOnClick");
            // Waits for the login request, then 20 more frames so the refusal is handled before
            // the checks.
            RunUntil(() => play.Received().Contains(CGMobileLogin.wCmd));
            Play.Frames(20);
            Assert.Equal(EGameState.Login, GameDirector.Instance().GameState);
            Assert.True(acc.InputUI.activeSelf);
            Assert.Equal("The account or its password is wrong.", MsgBoxText());

            acc.inputUI_Pwd.value = "s3cret";
            Click(ui, "InputUI_LoginOnClick");
            RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            Assert.Equal(EGameState.City, GameDirector.Instance().GameState);
            // A successful login saves the account name in PlayerPrefs under E_LOCAL_DATA.account.
            Assert.Equal("alice@mail.com", PlayerPrefs.GetString(E_LOCAL_DATA.account.ToString()));

            // Back to login: the city's main screen closes.
            GameDirector.Instance().Restart();
            Assert.True(ui.IsShow);
            Assert.False(ComponentSingleton<MainUI>.Ins.IsShow);
        }
    }

    [Fact]
    public void RegisterChangeTheProposedAccountAndVerifyACode()
    {
        using (Play play = new Play())
        {
            play.Server.Register("taken@mail.com", "x");
            // Makes GOOD a code the server accepts; BAD is never added.
            play.Server.AddActiveCode("GOOD");
            LoginUI ui = ComponentSingleton<LoginUI>.Ins;
            LoginUIAccessor acc = ui.m_UIAccessor;

            // The server proposes an account, shown in the register form.
            Click(ui, "InputUI_RegisterOnClick");
            // The form shows only after the server answers, with a proposed name starting with
            // "user" and an empty password.
            RunUntil(() => acc.RegisterUI.activeSelf);
            Assert.False(acc.InputUI.activeSelf);
            string proposed = acc.register_User.value;
            Assert.StartsWith("user", proposed);
            Assert.Equal("", acc.register_Pwd.value);

            // A taken name is refused: the form gets the proposed name back.
            acc.register_User.value = "taken@mail.com";
            acc.register_Pwd.value = acc.register_RePwd.value = "n3w";
            Click(ui, "RegisterUI_LoginOnClick");
            RunUntil(() => MsgBoxText() != null);
            Assert.Equal("The account name is taken.", MsgBoxText());
            Assert.Equal(proposed, acc.register_User.value);
            Assert.Equal("", acc.register_Pwd.value);
            // The name's tag is disabled rather than marked wrong.
            Assert.False(acc.register_User_Tag.enabled);

            // A new password for the proposed name changes the account and logs in with it.
            acc.register_Pwd.value = acc.register_RePwd.value = "n3w";
            Click(ui, "RegisterUI_LoginOnClick");
            RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            // In these forms the gou sprite marks a field as accepted, and CUOWU marks it as
            // wrong.
            Assert.Equal("gou", acc.register_Pwd_Tag.spriteName);
            Assert.Equal("n3w", PlayerPrefs.GetString(E_LOCAL_DATA.password.ToString()));
            // Traced order: the register request, two alter requests (the refused name and the
            // accepted one), then the name and password, the login and the map entry that follow
            // acceptance.
            Assert.Equal(new[] { CGMobileRegisterAccountReq.wCmd, CGMobileAlterAccountReq.wCmd, CGMobileAlterAccountReq.wCmd, CGAccountNamePassword.wCmd, CGMobileLogin.wCmd, CGEnterMap.wCmd }, play.Received());

            // An empty code isn't sent; a wrong one is, and the server refuses it.
            List<int> results = new List<int>();
            // The same method group is removed later, which works because equal delegates are
            // matched on removal.
            GUIGlobalEvent.Instance().OnVerifyActiveCodeRst += results.Add;
            ComponentSingleton<MSGBoxUI>.Ins.Hide();
            Click(ui, "VerifyBtOnClick");
            acc.m_VerifyCodeInput.value = "BAD";
            // BAD goes out and the input is cleared at once, before any answer arrives.
            Click(ui, "VerifyBtOnClick");
            Assert.Equal("", acc.m_VerifyCodeInput.value);
            acc.m_VerifyCodeInput.value = "GOOD";
            Click(ui, "VerifyBtOnClick");
            // Answers come in send order, invalid for BAD and success for GOOD. The box still
            // shows the first refusal.
            RunUntil(() => results.Count == 2);
            GUIGlobalEvent.Instance().OnVerifyActiveCodeRst -= results.Add;
            Assert.Equal(new[] { (int)EVerifyActiveCodeResponseCode.E_VAC_InvalidActiveCode, (int)EVerifyActiveCodeResponseCode.E_VAC_SUCCESS }, results);
            Assert.Equal("The active code is not valid.", MsgBoxText());
            Assert.Equal(2, play.Received().Count(c => c == CGMobileVerifyActiveCodeReq.wCmd));
        }
    }

    [Fact]
    public void TheRegisterFormMarksEachWrongField()
    {
        // No Play instance is created or disposed. Every check here is local to the form.
        Play.Start();
        LoginUI ui = ComponentSingleton<LoginUI>.Ins;
        LoginUIAccessor acc = ui.m_UIAccessor;
        GUIGlobalEvent.Instance().ShowRegisterUI("", "");

        acc.register_Pwd.value = "a";
        acc.register_RePwd.value = "b";
        // Validation runs on the click: all three fields get CUOWU, the empty name gets its
        // reason, and "a" against "b" differ.
        Click(ui, "RegisterUI_LoginOnClick");
        Assert.Equal(new[] { "CUOWU", "CUOWU", "CUOWU" }, new[] { acc.register_User_Tag.spriteName, acc.register_Pwd_Tag.spriteName, acc.register_RePwd_Tag.spriteName });
        Assert.Equal("Enter an account.", acc.register_User_Des.text);
        Assert.Equal("The passwords differ.", acc.register_Pwd_Des.text);
        Assert.Equal("The passwords differ.", acc.register_RePwd_Des.text);

        acc.register_User.value = "@@";
        acc.register_Pwd.value = "";
        acc.register_RePwd.value = "c";
        // "@@" fails for having no letter or digit. The empty password gets its own reason, while
        // the repeat still differs.
        Click(ui, "RegisterUI_LoginOnClick");
        Assert.Equal("The account holds no letter or digit.", acc.register_User_Des.text);
        Assert.Equal("Enter a password.", acc.register_Pwd_Des.text);
        Assert.Equal("The passwords differ.", acc.register_RePwd_Des.text);

        // As the user types, only an e-mail address passes.
        acc.register_User.value = "bob";
        // UserNameCallback is the per-keystroke check. It is stricter than submit: "bob" fails
        // because it has no e-mail form.
        Click(ui, "UserNameCallback");
        Assert.Equal("CUOWU", acc.register_User_Tag.spriteName);
        Assert.Equal("The account is not an e-mail address.", acc.register_User_Des.text);
        acc.register_User.value = "bob@mail.com";
        Click(ui, "UserNameCallback");
        Assert.Equal("gou", acc.register_User_Tag.spriteName);

        Click(ui, "RegisterUI_BackOnClick");
        Assert.False(acc.RegisterUI.activeSelf);
        Assert.True(acc.InputUI.activeSelf);
    }

    [Fact]
    public void TheServerListIsPagedAndTheRecentServerSetOnce()
    {
        Play.Start();
        LoginUI ui = ComponentSingleton<LoginUI>.Ins;
        ui.Hide();
        ui.Show();
        LoginUIAccessor acc = ui.m_UIAccessor;
        // 23 servers, S0 to S22. S7 is under maintenance and index 4 is the recent one.
        string[] names = Enumerable.Range(0, 23).Select(i => "S" + i).ToArray();
        bool[] maintain = new bool[23];
        maintain[7] = true;
        GUIGlobalEvent.Instance().RefreshServerList(names, new string[23], maintain, 4);
        // A second refresh with another list is made, but the checks below still see the first
        // list and recent S4.
        GUIGlobalEvent.Instance().RefreshServerList(new[] { "other" }, new string[1], new bool[1], 0);

        LoginUIScrollItem[] pages = acc.blockParent.GetComponentsInChildren<LoginUIScrollItem>();
        // 23 servers make three pages of ten, newest first, placed 80 units apart downward. Only
        // the newest page shows the new marker and starts toggled on.
        Assert.Equal(new[] { "Servers 21-30", "Servers 11-20", "Servers 1-10" }, pages.Select(p => p.NameLabel.text));
        Assert.Equal(new[] { 0f, -80f, -160f }, pages.Select(p => p.transform.localPosition.y));
        Assert.Equal(new[] { true, false, false }, pages.Select(p => p.IsNewSprite.enabled));
        Assert.True(pages[0].GetComponent<UIToggle>().value);
        Assert.Equal("Servers 21-30", acc.serverRangeLabel.text);
        // The recommended server is the last in the list, S22.
        Assert.Equal("S22", acc.RecommondServer.NameLabel.text);
        Assert.Equal("S4", acc.RecentlyServer.NameLabel.text);
        Assert.Equal("S4", acc.inputUI_currServer.text);

        // Page 1-10 fills the rows from the newest server down; the picked one is marked.
        pages[2].gameObject.SendMessage("OnClick");
        Assert.Equal("Servers 1-10", acc.serverRangeLabel.text);
        // Rows run from S9 down to S0, so row 0 is S9, shown hot, and row 5 is S4, the recent one.
        Assert.Equal(Enumerable.Range(0, 10).Reverse().Select(i => "S" + i), acc.basicItems.Where(r => r.gameObject.activeSelf).Select(r => r.NameLabel.text));
        Assert.Equal("hot", acc.basicItems[0].StateLabel.text);
        Assert.Equal("fanhuidiex", acc.basicItems[5].bgSprite.spriteName);

        // Picking a server under maintenance: the recent entry stays, the pick is kept, and the
        // login is refused on the screen.
        GUIHelper.ShowActive(acc.ServersUI.transform, true);
        // Row 2 is S7, the server under maintenance.
        acc.basicItems[2].gameObject.SendMessage("OnClick");
        Assert.False(acc.ServersUI.activeSelf);
        Assert.Equal("S7", acc.inputUI_currServer.text);
        Assert.Equal("S4", acc.RecentlyServer.NameLabel.text);
        Assert.Equal("fanhuidiex", acc.basicItems[2].bgSprite.spriteName);
        // Index 7 is saved in PlayerPrefs even though that server can't be entered.
        Assert.Equal(7, PlayerPrefs.GetInt(E_LOCAL_DATA.server_idx.ToString()));
        Click(ui, "InputUI_LoginOnClick");
        Assert.Equal("The server is under maintenance.", MsgBoxText());
    }
}
