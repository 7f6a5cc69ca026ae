/*
 * Checks that a GameStarter's first frame adds its services and helper objects and moves
 * GameDirector from Login to Loading with the scene id 7 as its parameter. A second GameStarter is
 * then destroyed, adds no duplicates, and doesn't repeat the jump to Loading.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    /// <summary>
    /// Counts objects of that name at any depth under every root, so a duplicate nested anywhere is
    /// caught.
    /// </summary>
    static int Count(string name) { return Engine.Roots().SelectMany(r => r.GetComponentsInChildren<Transform>()).Count(t => t.name == name); }

    [Fact]
    public void StartBuildsTheServicesOnceAndEntersTheFirstState()
    {
        Engine.Reset();
        GameObject go = new GameObject("GameStarter");
        GameStarter starter = go.AddComponent<GameStarter>();
        // The test scene flag makes the starter go on to Loading, carrying m_StartSceneID as
        // StateParam.
        starter.m_TestScene = true;
        starter.m_StartSceneID = 7;
        Engine.RunFrame();

        Assert.NotNull(go.GetComponent<GameDirector>());
        Assert.NotNull(go.GetComponent<ScreenLog>());
        Assert.NotNull(go.GetComponent("CatchException"));
        Assert.NotNull(go.GetComponent<SequenceState>());
        Assert.NotNull(go.GetComponent<AssetBundleDownloader>());
        Assert.NotNull(go.GetComponent<BackgroundLoadManager>());
        Assert.NotNull(go.GetComponent<AndroidDevState>());
        Assert.Equal(go.transform, GameObject.Find("AudioController").transform.parent);
        Assert.NotNull(GameObject.Find("AndroidBackCtrl").GetComponent<BackFunctionCrtl>());
        Assert.NotNull(GameObject.Find("SDK").GetComponent<ThailandSDKManager>());
        // GameDirector's Start enters Login, then the test scene's Update moves on to Loading.
        Assert.Equal(EGameState.Loading, GameDirector.Instance().GameState);
        Assert.Equal(7, GameDirector.Instance().StateParam);

        GameObject second = new GameObject("GameStarter");
        second.AddComponent<GameStarter>().m_TestScene = true;
        GameDirector.Instance().ChangeGameState(EGameState.Login, null);
        Engine.RunFrame();
        Engine.RunFrame();

        // Unity's bool conversion of a destroyed object is false, so this asserts the second
        // starter was destroyed.
        Assert.False(second);
        foreach (string name in new[] { "AndroidBackCtrl", "AudioController", "BgMusic", "SDK", "GameStarter" })
            Assert.Equal(1, Count(name));
        Assert.Single(go.GetComponents<GameDirector>());
        // The jump to Loading happens once per process.
        Assert.Equal(EGameState.Login, GameDirector.Instance().GameState);
    }
}
