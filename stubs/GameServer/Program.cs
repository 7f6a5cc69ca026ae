// Plain stand-in for the game's server: a console program that listens on 127.0.0.1 at the port
// given on its command line, reads each message's head and body with the project's own message
// classes, and answers registration, login, account change and active code verification from
// the accounts and codes it keeps in memory; the files beside this one answer the requests of the
// game's other areas from their state.
// Some answers come later, when their time has come (Later).
//   dotnet run --project stubs/GameServer -- PORT [--account NAME:PASSWORD[:JOB:LEVEL[:FIGHTING]] [--pet PET_TYPE] ...] [--code CODE ...]
//     [--fight-countdown SECONDS] [--fight-length SECONDS]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

public partial class GameServer
{
    /// <summary>The accounts registered here, by name, with their hashed passwords.</summary>
    readonly Dictionary<string, string> m_Accounts = new Dictionary<string, string>();
    readonly Dictionary<string, uint> m_PlayerIDs = new Dictionary<string, uint>();
    static readonly AsyncLocal<string> s_Player = new AsyncLocal<string>();
    /// <summary>Sends a message on the connection being served.</summary>
    static readonly AsyncLocal<Action<MsgBase>> s_Send = new AsyncLocal<Action<MsgBase>>();
    string m_LastPlayer;
    /// <summary>The account logged in on the connection being served (elsewhere, the one that
    /// logged in last): the player whose state the areas answer from.</summary>
    public string Player { get { return s_Player.Value ?? m_LastPlayer; } set { s_Player.Value = m_LastPlayer = value; } }

    /// <summary>The active codes not yet used.</summary>
    readonly HashSet<string> m_ActiveCodes = new HashSet<string>();
    readonly TcpListener m_Listener;

    /// <summary>Every command the server has read, in order.</summary>
    public readonly List<ushort> Received = new List<ushort>();

    public GameServer(int port)
    {
        m_Listener = new TcpListener(IPAddress.Loopback, port);
        m_Listener.Start();
    }

    public int Port { get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; } }

    public void Register(string name, string password)
    {
        string hashed = string.Empty;
        MsgHead.hash_passwd(name, password, ref hashed);
        lock (m_Accounts)
        {
            m_Accounts[name] = hashed;
            if (!m_PlayerIDs.ContainsKey(name)) m_PlayerIDs[name] = (uint)(m_PlayerIDs.Count + 1000);
        }
    }

    public void AddActiveCode(string code)
    {
        lock (m_ActiveCodes) m_ActiveCodes.Add(code);
    }

    public async Task Run(CancellationToken stop)
    {
        stop.Register(() => m_Listener.Stop());
        while (!stop.IsCancellationRequested)
        {
            TcpClient client;
            try { client = await m_Listener.AcceptTcpClientAsync(); }
            catch (Exception) { break; }
            _ = Task.Run(() => Serve(client, stop));
        }
    }

    async Task Serve(TcpClient client, CancellationToken stop)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            s_Send.Value = reply => { lock (stream) stream.Write(reply.GetBytes(), 0, reply.GetMsgLen()); };
            byte[] buf = new byte[64 * 1024];
            int len = 0;
            while (!stop.IsCancellationRequested)
            {
                int n;
                try { n = await stream.ReadAsync(buf, len, buf.Length - len, stop); }
                catch (Exception) { return; }
                if (n == 0) return;
                len += n;
                int offset = 0;
                byte[] msg = new byte[MsgHead.INNER_BUFF_SIZE];
                ushort msgLen = 0, cmd = 0; uint seq = 0; bool encrypted = false;
                while (MsgHead.TryGetMsgHead(buf, offset, len - offset, msg, ref msgLen, ref seq, ref cmd, ref encrypted))
                {
                    offset += msgLen;
                    lock (Received) Received.Add(cmd);
                    foreach (MsgBase reply in Replies(cmd, msg, msgLen))
                        s_Send.Value(reply);
                }
                Buffer.BlockCopy(buf, offset, buf, 0, len - offset);
                len -= offset;
            }
        }
    }

    /// <summary>After the delay, sends on the connection being served what make then answers (for
    /// the same player); nothing once the connection is gone.</summary>
    void Later(TimeSpan delay, Func<IEnumerable<MsgBase>> make)
    {
        Action<MsgBase> send = s_Send.Value;
        Task.Delay(delay).ContinueWith(t =>
        {
            try { foreach (MsgBase reply in make()) send(reply); }
            catch (Exception) { }
        });
    }

    /// <summary>The areas' answers: the methods named Answer* of this class's other parts, each
    /// giving the replies to a request it takes, or null for one it doesn't.</summary>
    static readonly MethodInfo[] s_AreaAnswers = typeof(GameServer).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
        .Where(m => m.Name.StartsWith("Answer") && m.ReturnType == typeof(IEnumerable<MsgBase>)).ToArray();

    IEnumerable<MsgBase> Replies(ushort cmd, byte[] msg, ushort msgLen)
    {
        MsgBase reply = Answer(cmd, msg, msgLen);
        if (reply != null) return new[] { reply };
        // A request several areas take (leaving a copy, say) gets the replies of each.
        List<MsgBase> all = new List<MsgBase>();
        foreach (MethodInfo area in s_AreaAnswers)
        {
            IEnumerable<MsgBase> replies = (IEnumerable<MsgBase>)area.Invoke(this, new object[] { cmd, msg, msgLen });
            if (replies != null) all.AddRange(replies);
        }
        return all;
    }

    /// <summary>The reply to one request, computed from the request and the accounts kept here.</summary>
    MsgBase Answer(ushort cmd, byte[] msg, ushort msgLen)
    {
        switch (cmd)
        {
            case CGMobileRegisterAccountReq.wCmd:
                CGMobileRegisterAccountReq reg = new CGMobileRegisterAccountReq();
                reg.FromByteArray(msg, 0, msgLen);
                GCMobileRegisterAccountRst regRst = new GCMobileRegisterAccountRst();
                regRst.reg_type = reg.reg_type;
                lock (m_Accounts)
                {
                    // An account without a name or a password gets one made up here.
                    regRst.name = reg.name.Length > 0 ? reg.name : (reg.reg_type == (int)AccountRegisterType.EAGT_GUEST ? "guest" : "user") + (m_PlayerIDs.Count + 1000);
                    regRst.password = reg.password.Length > 0 ? reg.password : Guid.NewGuid().ToString("N").Substring(0, 8);
                    if (m_Accounts.ContainsKey(regRst.name))
                        regRst.errNO = (int)AlterAccountRst.AlterAccount_NewAccountDup;
                    else
                        Register(regRst.name, regRst.password);
                }
                return regRst;
            case CGMobileAlterAccountReq.wCmd:
                CGMobileAlterAccountReq alter = new CGMobileAlterAccountReq();
                alter.FromByteArray(msg, 0, msgLen);
                GCMobileAlterAccountRst alterRst = new GCMobileAlterAccountRst();
                lock (m_Accounts)
                {
                    string hashed;
                    if (!m_Accounts.TryGetValue(alter.old_name, out hashed) || hashed != alter.old_password)
                        alterRst.result = (int)AlterAccountRst.AlterAccount_OldAccountInvalid;
                    else if (alter.new_name != alter.old_name && m_Accounts.ContainsKey(alter.new_name))
                        alterRst.result = (int)AlterAccountRst.AlterAccount_NewAccountDup;
                    else
                    {
                        alterRst.result = (int)AlterAccountRst.AlterAccount_Succeed;
                        uint id = m_PlayerIDs[alter.old_name];
                        m_Accounts.Remove(alter.old_name);
                        m_PlayerIDs.Remove(alter.old_name);
                        m_Accounts[alter.new_name] = alter.new_password;
                        m_PlayerIDs[alter.new_name] = id;
                    }
                }
                return alterRst;
            case CGMobileVerifyActiveCodeReq.wCmd:
                CGMobileVerifyActiveCodeReq verify = new CGMobileVerifyActiveCodeReq();
                verify.FromByteArray(msg, 0, msgLen);
                GCMobileVerifyActiveCodeRst verifyRst = new GCMobileVerifyActiveCodeRst();
                lock (m_ActiveCodes)
                    verifyRst.response_code = (int)(m_ActiveCodes.Remove(verify.active_code) ? EVerifyActiveCodeResponseCode.E_VAC_SUCCESS : EVerifyActiveCodeResponseCode.E_VAC_InvalidActiveCode);
                return verifyRst;
            default:
                return null;
        }
    }

    static int Main(string[] args)
    {
        GameServer server = new GameServer(int.Parse(args[0]));
        string[] account = null;
        for (int i = 1; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--code") server.AddActiveCode(args[i + 1]);
            if (args[i] == "--fight-countdown") server.FightCountdown = TimeSpan.FromSeconds(double.Parse(args[i + 1]));
            if (args[i] == "--fight-length") server.FightLength = TimeSpan.FromSeconds(double.Parse(args[i + 1]));
            if (args[i] == "--achievement") server.SetAchievementParam(account[0], int.Parse(args[i + 1].Split(':')[0]), int.Parse(args[i + 1].Split(':')[1]));
            if (args[i] == "--pet") server.PetsOf(account[0]).pets[0] = new PetData { petType = ushort.Parse(args[i + 1]), evolutionLevel = 1, petMaxHp = PetConfigManager.Instance().GetPetConfig(uint.Parse(args[i + 1])).hp };
            if (args[i] != "--account") continue;
            account = args[i + 1].Split(':');
            server.Register(account[0], account[1]);
            if (account.Length > 3) server.RoleOf(account[0]).Job = int.Parse(account[2]);
            if (account.Length > 3) server.RoleOf(account[0]).Level = int.Parse(account[3]);
            if (account.Length > 4) server.RoleOf(account[0]).Fighting = int.Parse(account[4]);
        }
        Console.WriteLine("game server stand-in listening on 127.0.0.1:" + server.Port);
        CancellationTokenSource stop = new CancellationTokenSource();
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Cancel(); };
        server.Run(stop.Token).Wait();
        return 0;
    }
}
