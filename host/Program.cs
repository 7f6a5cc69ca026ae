// The Unity player's part and no more: creates the GameStarter object with its GameStarter
// component and runs frames until it is stopped (Ctrl-C, or --frames N), then prints the scene.
//   dotnet run --project host [-- --frames N] [--test-scene SCENE_ID]
using System;
using System.Linq;
using System.Threading;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        int frames = -1;
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--frames") frames = int.Parse(args[i + 1]);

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
        for (int n = 0; !stop && n != frames; n++)
        {
            Engine.RunFrame();
            if (frames < 0) Thread.Sleep((int)(Time.deltaTime * 1000));
        }

        foreach (GameObject root in Engine.Roots()) Print(root.transform, "");
        GameDirector director = GameDirector.Instance();
        Console.WriteLine("GameDirector state: " + (director ? director.GameState.ToString() : "none"));
        return 0;
    }

    static void Print(Transform t, string indent)
    {
        Console.WriteLine(indent + t.name + " [" + string.Join(", ", t.gameObject.GetComponents<Component>()
            .Where(c => !(c is Transform)).Select(c => c.GetType().Name)) + "]" + (t.gameObject.activeSelf ? "" : " (inactive)"));
        foreach (Transform child in t) Print(child, indent + "  ");
    }
}
