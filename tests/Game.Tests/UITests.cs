/*
 * Tests four UI components driven through the test Engine: the loading screen opened by the
 * Loading game state, a sprite that shows while its button is pressed, and a texture bar that
 * writes its amount to a material. Each test calls Engine.Reset first, so singletons and scene
 * objects left by earlier tests don't carry over.
 */
using UnityEngine;
using Xunit;

public class UITests
{
    static UILoadingUI StartAndLoad()
    {
        Engine.Reset();
        new GameObject("GameStarter").AddComponent<GameStarter>();
        // One frame runs before the state change so that GameStarter is set up when the Loading
        // state is requested; the loading UI singleton is read only after that.
        Engine.RunFrame();
        GameDirector.Instance().ChangeGameState(EGameState.Loading, 3);
        return ComponentSingleton<UILoadingUI>.Ins;
    }

    /// <summary>
    /// Reads the label through the accessor on the window object; the first test shows GetWinObj
    /// returns null once the deadline has hidden the screen, so call this while the window exists.
    /// </summary>
    static UILabel InfoLabel(UILoadingUI ui) { return ui.GetWinObj().GetComponent<UILoadingAccessor>().m_lableInfo; }

    [Fact]
    public void LoadingStateShowsTheLoadingScreenUntilItsDeadline()
    {
        UILoadingUI ui = StartAndLoad();
        UILabel info = InfoLabel(ui);
        Assert.True(ui.IsShow);
        Assert.True(info.enabled);
        Assert.Equal("", info.text);

        // The test relies on ten frames falling short of this half-second deadline and twenty
        // frames reaching it.
        ui.showWithTimelimit(0.5f);
        ui.updateInfo("Entering the map");
        Assert.Equal("Entering the map", info.text);
        // A reply's Hide is ignored while the deadline is pending.
        ui.Hide(false);
        Assert.True(ui.IsShow);
        for (int i = 0; i < 10; i++) Engine.RunFrame();
        Assert.True(ui.IsShow);
        for (int i = 0; i < 10; i++) Engine.RunFrame();
        // Once the deadline passes the screen hides itself: its info label is disabled and its
        // window object is gone.
        Assert.False(ui.IsShow);
        Assert.False(info.enabled);
        Assert.Null(ui.GetWinObj());
    }

    [Fact]
    public void ForceShowKeepsTheLoadingScreenAndClearEndTimeHidesIt()
    {
        UILoadingUI ui = StartAndLoad();
        ui.forceShow = true;
        ui.Hide(true);
        Assert.True(ui.IsShow);
        // With forceShow set, Hide(true) leaves the screen up and showTime stays at zero.
        Assert.Equal(0, ui.showTime);

        ui.forceShow = false;
        // A pending end time also blocks Hide(true), and ClearEndTime hides the screen by itself.
        ui.SetEndTime(100f);
        ui.Hide(true);
        Assert.True(ui.IsShow);
        ui.ClearEndTime();
        Assert.False(ui.IsShow);

        // A reply's arrival hides it and keeps its object; shown again, its info line shows.
        ui.Show();
        ui.Hide(false);
        ui.Show();
        // The first test shows that hiding can disable this label, yet showing again enables it.
        Assert.True(InfoLabel(ui).enabled);
    }

    [Fact]
    public void PressChangeSpriteShowsItsSpriteOnlyWhilePressedAndWithTheHudOn()
    {
        Engine.Reset();
        GameObject prefab = Resources.Load("Prefabs/PressButton") as GameObject;
        GameObject spriteGo = new GameObject("press");
        // The sprite child and the component go on the prefab before Instantiate, so the clone's
        // m_sprite points at the clone's own child.
        spriteGo.transform.parent = prefab.transform;
        UIPressChangeSprite template = prefab.AddComponent<UIPressChangeSprite>();
        template.m_sprite = spriteGo.AddComponent<UISprite>();

        GameObject button = Object.Instantiate(prefab);
        UISprite sprite = button.GetComponent<UIPressChangeSprite>().m_sprite;
        Assert.False(sprite.gameObject.activeSelf);
        button.SendMessage("OnPress", true);
        Assert.True(sprite.gameObject.activeSelf);
        button.SendMessage("OnPress", false);
        Assert.False(sprite.gameObject.activeSelf);

        // With the HUD flag off a press leaves the sprite hidden; the flag is set back before the
        // assert, so later tests see it on.
        Defines.ACTIVE_BATTLE_HUD = false;
        button.SendMessage("OnPress", true);
        Defines.ACTIVE_BATTLE_HUD = true;
        Assert.False(sprite.gameObject.activeSelf);
    }

    [Fact]
    public void TexUpdateClampsTheBloodAmountOnItsOwnMaterialCopy()
    {
        Engine.Reset();
        Material shared = new Material(Shader.Find("Blood"));
        GameObject go = new GameObject("bar");
        go.AddComponent<UITexture>().material = shared;
        UITexUpdate bar = go.AddComponent<UITexUpdate>();
        bar.amount = 1.5f;
        Engine.RunFrame();

        // The bar's texture gets its own material; the shared one keeps 0, so other users of it
        // are untouched.
        Material own = go.GetComponent<UITexture>().material;
        Assert.NotSame(shared, own);
        Assert.Equal(1f, bar.amount);
        Assert.Equal(1f, own.GetFloat("_BloodAmount"));
        Assert.Equal(0f, shared.GetFloat("_BloodAmount"));

        // The test expects -0.25 to reach the material unchanged.
        bar.amount = -0.25f;
        Engine.RunFrame();
        Assert.Equal(-0.25f, own.GetFloat("_BloodAmount"));
    }
}
