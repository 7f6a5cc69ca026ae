// Plain stand-in for the social SDK's friends service: an HTTP server on 127.0.0.1 at the port
// given on its command line, answering the client's POSTs to the QQ friends' details
// (/relation/qqfriends_detail/...), QQ VIP (/profile/load_vip/...) and WeChat friends' profiles
// (/relation/wxfriends_profile/...) with the friends of the query's openid that it keeps, as JSON:
// {"ret":0,"msg":"success","msdkExtInfo":TAG,"lists":[{"openid":..,"nickName":..,"vip":..}]}.
// An unknown path answers ret -1; a request without an openid answers ret 1.
//   dotnet run --project stubs/FriendsService -- PORT [--friend OWNER:OPENID:NICKNAME:VIP ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

public class FriendsService
{
    public class Friend
    {
        public string openid;
        public string nickName;
        public int vip;
    }

    readonly Dictionary<string, List<Friend>> m_Friends = new Dictionary<string, List<Friend>>();
    readonly HttpListener m_Listener = new HttpListener();
    public readonly int Port;

    public FriendsService(int port)
    {
        Port = port;
        m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public void AddFriend(string owner, string openid, string nickName, int vip)
    {
        lock (m_Friends)
        {
            if (!m_Friends.ContainsKey(owner)) m_Friends[owner] = new List<Friend>();
            m_Friends[owner].Add(new Friend { openid = openid, nickName = nickName, vip = vip });
        }
    }

    public void Start()
    {
        m_Listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop() { m_Listener.Close(); }

    void Serve()
    {
        while (m_Listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = m_Listener.GetContext(); }
            catch (Exception) { return; }
            using (StreamReader body = new StreamReader(ctx.Request.InputStream)) body.ReadToEnd();
            byte[] reply = Encoding.UTF8.GetBytes(Answer(ctx.Request.Url.AbsolutePath, ctx.Request.QueryString["openid"], ctx.Request.QueryString["msdkExtInfo"]));
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = reply.Length;
            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
            ctx.Response.Close();
        }
    }

    string Answer(string path, string openid, string extInfo)
    {
        bool known = path.StartsWith("/relation/qqfriends_detail/") || path.StartsWith("/profile/load_vip/") || path.StartsWith("/relation/wxfriends_profile/");
        if (!known) return JsonSerializer.Serialize(new { ret = -1, msg = "unknown interface" });
        if (string.IsNullOrEmpty(openid)) return JsonSerializer.Serialize(new { ret = 1, msg = "openid missing" });
        List<Friend> friends;
        lock (m_Friends) friends = m_Friends.TryGetValue(openid, out friends) ? friends.ToList() : new List<Friend>();
        return JsonSerializer.Serialize(new { ret = 0, msg = "success", msdkExtInfo = extInfo ?? string.Empty, lists = friends }, new JsonSerializerOptions { IncludeFields = true });
    }

    static int Main(string[] args)
    {
        FriendsService service = new FriendsService(int.Parse(args[0]));
        for (int i = 1; i + 1 < args.Length; i += 2)
        {
            if (args[i] != "--friend") continue;
            string[] f = args[i + 1].Split(':');
            service.AddFriend(f[0], f[1], f[2], f.Length > 3 ? int.Parse(f[3]) : 0);
        }
        service.Start();
        Console.WriteLine("friends service stand-in listening on 127.0.0.1:" + service.Port);
        ManualResetEvent stop = new ManualResetEvent(false);
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
        stop.WaitOne();
        service.Stop();
        return 0;
    }
}
