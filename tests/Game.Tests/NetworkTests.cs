/*
 * Tests the client's network path in xUnit by stepping the engine frame by frame against either a
 * scripted GameServer or a raw loopback TcpListener that writes reply bytes itself. Start closes
 * the shared connection, resets the engine and spawns a GameStarter, so each test begins with a
 * fresh client. RunUntil pumps frames until a condition holds, and LoginRst builds a login reply
 * as wire bytes. The tests share process-wide singletons such as MComm.CommIns, GameDirector and
 * the UI singletons, so each one closes the connection in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    /// <summary>
    /// The connection is closed before Engine.Reset, and one frame is run after the GameStarter is
    /// added so the new component is stepped before the test goes on.
    /// </summary>
    static void Start()
    {
        MComm.CommIns.Close();
        Engine.Reset();
        new GameObject("GameStarter").AddComponent<GameStarter>();
        Engine.RunFrame();
    }

    static void RunUntil(Func<bool> done)
    {
        // This stops after 300 frames with a 5 ms sleep each and returns quietly on timeout, so
        // callers still assert the condition afterwards.
        for (int i = 0; i < 300 && !done(); i++) { Engine.RunFrame(); Thread.Sleep(5); }
    }

    static byte[] LoginRst(int errNO, uint playerID)
    {
        GCMobileLoginRst rst = new GCMobileLoginRst { errNO = errNO, playerID = playerID };
        // Trimming to GetMsgLen keeps only the message's own bytes, so two replies concatenated
        // sit back to back as they would on the wire.
        return rst.GetBytes().Take(rst.GetMsgLen()).ToArray();
    }

    [Fact]
    public void LoginReachesTheServerAndItsReplyTheLoginHandler()
    {
        CancellationTokenSource stop = new CancellationTokenSource();
        GameServer server = new GameServer(0);
        server.Register("alice", "s3cret");
        server.RoleOf("alice").Level = 3;
        server.Run(stop.Token);
        try
        {
            Start();
            PlayerPrefs.SetInt(E_LOCAL_DATA.server_port.ToString(), server.Port);
            // LoginAccount returns true even with a wrong password because the refusal only
            // arrives with the server's reply.
            Assert.True(GUIGlobalEventHandler.Instance().LoginAccount("alice", "wrong"));
            RunUntil(() => server.Received.Contains(CGMobileLogin.wCmd));
            // These extra frames let the refusal reach the client before the test checks that the
            // state is still Login.
            for (int i = 0; i < 20; i++) { Engine.RunFrame(); Thread.Sleep(5); }
            Assert.Equal(EGameState.Login, GameDirector.Instance().GameState);

            Assert.True(GUIGlobalEventHandler.Instance().LoginAccount("alice", "s3cret"));
            // The role selected, the player enters the city with his role's data.
            RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            Assert.Equal(EGameState.City, GameDirector.Instance().GameState);
            Assert.Equal(1000u, MyPlayerInfo.Instance().ID);
            Assert.Equal(1000ul, MyPlayerInfo.Instance().RoleID);
            Assert.Equal(3, MyPlayerInfo.Instance().Level);
            Assert.Equal(101u, PetManager.Instance().ActivePet.id);
            Assert.False(ComponentSingleton<LoginUI>.Ins.IsShow);
            Assert.True(ComponentSingleton<MainUI>.Ins.IsShow);
            // Received is read under its lock. Each login attempt sends the account name and
            // password and then the mobile login, and only the accepted one is followed by the
            // enter-map request.
            lock (server.Received)
                Assert.Equal(new[] { CGAccountNamePassword.wCmd, CGMobileLogin.wCmd, CGAccountNamePassword.wCmd, CGMobileLogin.wCmd, CGEnterMap.wCmd }, server.Received.Take(5));
        }
        finally { stop.Cancel(); MComm.CommIns.Close(); }
    }

    [Fact]
    public void WholeAndSplitMessagesAreAllDispatched()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            Start();
            // The test plays the server here: whatever it writes to the accepted peer is what the
            // client reads.
            Assert.True(GameDirector.Instance().Net.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            using TcpClient peer = listener.AcceptTcpClient();

            // Two messages in one write: the refusal, then the accepted login.
            peer.GetStream().Write(LoginRst(1, 0).Concat(LoginRst(0, 5)).ToArray());
            // The refusal (errNO 1) raises the message box, and the accepted reply (errNO 0,
            // playerID 5) moves the client to SelectRole with StateParam 5.
            RunUntil(() => GameDirector.Instance().GameState == EGameState.SelectRole);
            Assert.Equal(5u, GameDirector.Instance().StateParam);
            Assert.True(ComponentSingleton<MSGBoxUI>.Ins.IsShow);

            // One message over two writes waits for its second part.
            byte[] third = LoginRst(0, 6);
            // Only the first 10 bytes are sent. StateParam staying 5 after 10 frames shows the
            // partial message is held back rather than dispatched.
            peer.GetStream().Write(third, 0, 10);
            for (int i = 0; i < 10; i++) { Engine.RunFrame(); Thread.Sleep(5); }
            Assert.Equal(5u, GameDirector.Instance().StateParam);
            peer.GetStream().Write(third, 10, third.Length - 10);
            RunUntil(() => 6u.Equals(GameDirector.Instance().StateParam));
            Assert.Equal(6u, GameDirector.Instance().StateParam);
        }
        finally { listener.Stop(); MComm.CommIns.Close(); }
    }

    [Fact]
    public void UnknownAndFailingMessagesStillReachTheProxy()
    {
        Start();
        List<uint> overtime = new List<uint>();
        // This waits for a reply with command 65000 within 0.5 s and records the command in
        // overtime if none comes.
        NetworkProxy.SafeSendMsg(new CGMobileLeaveCopyReq(), false, 65000, 0.5f, id => overtime.Add(id));
        // This is a 20-byte message whose header is the length 20 followed by command 65000.
        byte[] unknown = new byte[20];
        BitConverter.GetBytes((ushort)20).CopyTo(unknown, 0);
        BitConverter.GetBytes((ushort)65000).CopyTo(unknown, 2);
        Assert.True(MsgHandlers.HandleMsg(MComm.CommIns, 65000, 20, unknown, 0));
        for (int i = 0; i < 30; i++) Engine.RunFrame();
        // Handling the unknown command still satisfies the pending wait, so the timeout never
        // fires.
        Assert.Empty(overtime);

        // A handler that throws (no GameDirector to hand the login to) doesn't stop the dispatch:
        // the loading screen still hides.
        Engine.Reset();
        ComponentSingleton<UILoadingUI>.Ins.Show();
        Assert.True(MsgHandlers.HandleMsg(MComm.CommIns, GCMobileLoginRst.wCmd, 28, LoginRst(0, 1), 0));
        Assert.False(ComponentSingleton<UILoadingUI>.Ins.IsShow);
    }

    [Fact]
    public void SafeSendWithTheServerStoppedTakesTheOvertimePath()
    {
        Start();
        List<uint> overtime = new List<uint>();
        NetworkProxy.SafeSendMsg(new CGPetSoulQuickPlunderReq(), false, GCPetSoulQuickPlunderRst.wCmd, 0.5f, id => overtime.Add(id));
        // The 0.5 s timeout falls between the 10th and 20th frame, so the callback is empty after
        // 10 frames and holds the awaited command after 20.
        for (int i = 0; i < 10; i++) Engine.RunFrame();
        Assert.Empty(overtime);
        for (int i = 0; i < 10; i++) Engine.RunFrame();
        Assert.Equal(new uint[] { GCPetSoulQuickPlunderRst.wCmd }, overtime);
    }
}
