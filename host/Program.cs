// The Unity player's part and no more: creates the GameStarter object with its GameStarter
// component and runs frames until it is stopped (Ctrl-C, the end of its actions, or --frames N), then prints
// the scene. Between frames it takes a user's actions, one a line on its input:
//   set PATH VALUE     the input at PATH (an object path, as GameObject.Find takes it) gets VALUE
//   call PATH METHOD   NGUI's button message: METHOD runs on the object at PATH (click = OnClick), unless it is hidden
//   wait N             runs N frames first
//   print [PATH]       prints the scene, or the object at PATH (with its local position where it isn't zero)
//   open TYPE METHOD [ARG...]   a main city menu button: METHOD of the manager or screen TYPE (what it can't find, it says)
//   dotnet run --project host [-- --frames N] [--test-scene SCENE_ID] [--server-port PORT]
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        int frames = -1;
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--frames") frames = int.Parse(args[i + 1]);

        int port = Array.IndexOf(args, "--server-port");
        if (port >= 0) PlayerPrefs.SetInt(E_LOCAL_DATA.server_port.ToString(), int.Parse(args[port + 1]));

        GameObject go = new GameObject("GameStarter");
        GameStarter starter = go.AddComponent<GameStarter>();
        int scene = Array.IndexOf(args, "--test-scene");
        if (scene >= 0)
        {
            starter.m_TestScene = true;
            starter.m_StartSceneID = int.Parse(args[scene + 1]);
        }

        bool stop = false;
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop = true; };
        BlockingCollection<string> input = new BlockingCollection<string>();
        new Thread(() => { string line; while ((line = Console.ReadLine()) != null) input.Add(line); input.CompleteAdding(); }) { IsBackground = true }.Start();
        int wait = 0;
        bool acted = false;
        for (int n = 0; !stop && n != frames; n++)
        {
            Engine.RunFrame();
            if (frames < 0) Thread.Sleep((int)(Time.deltaTime * 1000));
            string command;
            if (wait > 0) wait--;
            else if (input.TryTake(out command)) { wait = Act(command.Split(' ', 3)); acted = true; }
            else if (input.IsCompleted && acted) stop = true;
        }

        foreach (GameObject root in Engine.Roots()) Print(root.transform, "");
        GameDirector director = GameDirector.Instance();
        Console.WriteLine("GameDirector state: " + (director ? director.GameState.ToString() : "none"));
        return 0;
    }

    static int Act(string[] command)
    {
        Console.WriteLine("> " + string.Join(" ", command));
        if (command[0] == "open") { Open(command[1], command[2].Split(' ')); return 0; }
        GameObject go = command.Length > 1 ? GameObject.Find(command[1]) : null;
        if (command.Length > 1 && command[0] != "wait" && go == null) Console.WriteLine("no object " + command[1]);
        else if (command[0] == "set") go.GetComponent<UIInput>().value = command.Length > 2 ? command[2] : "";
        else if (command[0] == "call" && !go.activeInHierarchy) Console.WriteLine(command[1] + " is hidden: NGUI gives it no click");
        else if (command[0] == "call") go.SendMessage(command[2], go);
        else if (command[0] == "wait") return int.Parse(command[1]);
        else if (command[0] == "print" && go != null) Print(go.transform, "");
        else if (command[0] == "print") foreach (GameObject root in Engine.Roots()) Print(root.transform, "");
        return 0;
    }

    /// <summary>What the main city's menu buttons do, which this part of the program doesn't hold:
    /// runs METHOD of the manager TYPE (its Instance(), or its one component). What it can't find
    /// it says; what the method throws is logged, as a button's click is.</summary>
    static void Open(string typeName, string[] call)
    {
        string method = call[0];
        Type type = typeof(GameStarter).Assembly.GetType(typeName);
        MethodInfo m = type?.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
        if (m == null) { Console.WriteLine(type == null ? "no type " + typeName : "no method " + typeName + "." + method); return; }
        try
        {
            MethodInfo instance = type.GetMethod("Instance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, Type.EmptyTypes);
            object target = m.IsStatic ? null : instance != null ? instance.Invoke(null, null)
                : typeof(ComponentSingleton<>).MakeGenericType(type).GetProperty("Ins").GetValue(null);
            m.Invoke(target, m.GetParameters().Select((p, i) => i + 1 < call.Length
                ? (p.ParameterType.IsEnum ? Enum.Parse(p.ParameterType, call[i + 1]) : Convert.ChangeType(call[i + 1], p.ParameterType))
                : p.HasDefaultValue ? p.DefaultValue : null).ToArray());
        }
        catch (Exception e) { Debug.LogException(e is TargetInvocationException ? e.InnerException : e); }
    }

    static void Print(Transform t, string indent)
    {
        Vector3 at = t.localPosition;
        Console.WriteLine(indent + t.name + " [" + string.Join(", ", t.gameObject.GetComponents<Component>()
            .Where(c => !(c is Transform)).Select(Show)) + "]" + (at == Vector3.zero ? "" : " at (" + (at.x + 0f) + ", " + (at.y + 0f) + ", " + (at.z + 0f) + ")")
            + (t.gameObject.activeSelf ? "" : " (inactive)"));
        foreach (Transform child in t) Print(child, indent + "  ");
    }

    /// <summary>A component's name, with what a user sees of a label, an input or a sprite.</summary>
    static string Show(Component c)
    {
        string name = c.GetType().Name;
        if (c is UILabel label && !string.IsNullOrEmpty(label.text)) return name + " \"" + label.text + "\"";
        if (c is UIInput field) return name + " \"" + field.value + "\"";
        if (c is UISprite sprite && !string.IsNullOrEmpty(sprite.spriteName)) return name + " " + sprite.spriteName + (sprite.enabled ? "" : " (off)");
        return name;
    }
}
