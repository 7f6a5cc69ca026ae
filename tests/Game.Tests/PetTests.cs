using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PetTests
{
    /// <summary>A pet screen's element, from its blank prefab; the skill table's row carries an icon, a name and a text.</summary>
    static T Element<T>(string prefab) where T : Component
    {
        GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(prefab));
        return go.GetComponent<T>();
    }

    static PetSkillElement SkillElement()
    {
        PetSkillElement el = Element<PetSkillElement>("PetSkillElement");
        GameObject row = el.m_skillEx.m_template;
        UIVisitor v = row.GetComponent<UIVisitor>();
        v.sprites = new[] { Child<UISprite>(row, "icon") };
        v.labels = new[] { Child<UILabel>(row, "name"), Child<UILabel>(row, "desc") };
        return el;
    }

    static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    /// <summary>The server's bag list, through the program's dispatch: 4 Ember Fox souls in two stacks and 25 Frost Owl souls.</summary>
    static void GiveSouls()
    {
        GCReceiveBagItemList bag = new GCReceiveBagItemList();
        bag.itemList[0].itemUID = 1; bag.itemList[0].itemType = 1002; bag.itemList[0].itemDurableOrNum = 3;
        bag.itemList[1].itemUID = 2; bag.itemList[1].itemType = 1002; bag.itemList[1].itemDurableOrNum = 1;
        bag.itemList[2].itemUID = 3; bag.itemList[2].itemType = 1003; bag.itemList[2].itemDurableOrNum = 25;
        byte[] bytes = bag.GetBytes();
        MsgHandlers.HandleMsg(MComm.CommIns, GCReceiveBagItemList.wCmd, bag.GetMsgLen(), bytes, 0);
    }

    static UIVisitor[] Rows(PetSkillElement el)
    {
        return el.m_skillEx.GetComponentsInChildren<UIVisitor>().Where(v => v.gameObject != el.m_skillEx.m_template).ToArray();
    }

    [Fact]
    public void PetConfigLoadsItsTablesAndAnswersTheLookups()
    {
        using (new Play().LogIn())
        {
            PetConfigManager pets = PetConfigManager.Instance();
            PetConfig fox = pets.GetPetConfig(102);
            Assert.Equal("Ember Fox", fox.name);
            Assert.Equal(101u, fox.prevId);
            Assert.Equal(new uint[] { 40002, 40003, 0 }, fox.skillIdList);
            Assert.Equal(E_PROPERTY.MAX_HP, fox.attr_type_add_owner);
            Assert.Null(pets.GetPetConfig(999));
            Assert.Equal(3u, pets.MAX_PET_GROUP);
            Assert.Equal(203u, pets.GetPetConfigWithSkillIndex(2, 2).id);
            PetEvolutionConfig evo = pets.getEvolutionConfig(2, 1);
            Assert.Equal(2, evo.group_id);
            Assert.Equal(1, evo.evoluation_level);
            Assert.Equal(120f / 255f, evo.FlowColor.x, 4);
            Assert.Equal(5202, pets.GetPetSoulCompositeConfig(5002).soul_fragment[1]);
            Assert.Equal(2u, pets.GetPetSoulDrawConfig(1).soul_type);
        }
    }

    [Fact]
    public void ConfigLookupRules()
    {
        PetConfigManager pets = PetConfigManager.Instance();
        // A group without the slot's skill, or no such group.
        Assert.Equal(101u, pets.GetPetConfigWithSkillIndex(1, 0).id);
        Assert.Null(pets.GetPetConfigWithSkillIndex(7, 0));
        Assert.Throws<IndexOutOfRangeException>(() => pets.GetPetConfigWithSkillIndex(1, 3));
        // Rows past the table's end: 99, 98, 97 take the last rows, any other group row 0.
        Assert.Equal(2, pets.getEvolutionConfig(99, 0).evoluation_level);
        Assert.Equal(1, pets.getEvolutionConfig(98, 0).evoluation_level);
        Assert.Same(pets.getEvolutionConfig(0, 0), pets.getEvolutionConfig(5, 1));
        Assert.Null(pets.GetPetSoulDrawConfig(3));
        Assert.Equal(new uint[] { 1, 2 }, pets.GetAllPetFirstLevel().Select(c => c.group_id).ToArray());
        Assert.Equal(new uint[] { 201, 202, 203 }, pets.GetPetConfigsByGroupId(2).Select(c => c.id).ToArray());
    }

    [Fact]
    public void SkillElementShowsTheSkillsAndTheEvolutionStateFromConfigAndBag()
    {
        using (new Play().LogIn())
        {
            GiveSouls();
            PetSkillElement el = SkillElement();
            DragonData fox = new DragonData { uiIndex = 1, cfg = PetConfigManager.Instance().GetPetConfig(102), curExp = 150 };
            el.RefreshCurInfo(fox);
            Play.Frames(1);

            Assert.Equal("Ember Fox", el.m_lblName.text);
            Assert.Equal("Lv.2", el.m_lblLevel.text);
            Assert.Equal(0.5f, el.m_expSlider.value);
            Assert.Equal("150/300", el.m_lblExpValue.text);
            Assert.Equal("pet_102", el.m_petPic.spriteName);
            Assert.Equal("HP\nAttack\nDefence\nHit", el.m_lblPropertyTitle1.text);
            // Hit 0.9 and the others scaled by 100 for showing; hp and attack as they are.
            Assert.Equal("800\n80\n8\n90", el.m_lblPropertyValue1.text);

            UIVisitor[] rows = Rows(el);
            Assert.Equal(4, rows.Length);
            Assert.Equal("pet_normal_skill", rows[0].sprites[0].spriteName);
            Assert.Equal("Fox Bite", rows[0].labels[0].text);
            Assert.Equal("[ffecb4]Bites for [33ef20]60[-] damage.[-]", rows[0].labels[1].text);
            Assert.Equal("Ember Spit", rows[1].labels[0].text);
            Assert.Equal(Color.white, rows[2].sprites[0].color);
            // The third skill unlocks at grade 3: black, with the level it unlocks at.
            Assert.Equal("skill_fox_blaze", rows[3].sprites[0].spriteName);
            Assert.Equal(Color.black, rows[3].sprites[0].color);
            Assert.Equal("Blaze (unlocks at Lv.3)", rows[3].labels[0].text);

            // The owner's bonus, 150 hp, is scaled by 10 for showing; the next evolution adds 50, the next grade 70.
            Assert.Equal("HP 1500", el.m_lblExtraPropety.text);
            Assert.Equal("(evolution +50, grade +70)", el.m_lblExtraPropetyAdd.text);
            // 4 souls in the bag, 10 for the first evolution.
            Assert.Equal("4/10", el.m_lblPetDan.text);
            Assert.Equal(Color.red, el.m_lblPetDan.color);
            Assert.Equal("Evolve", el.m_lblBtnActiveOrEvo.text);
            Assert.True(el.m_btnActiveOrEvo.GetComponent<UIButton>().isEnabled);

            // The same pet again: its rows are reused.
            el.RefreshCurInfo(fox);
            Assert.Equal(4, Rows(el).Length);
        }
    }

    [Fact]
    public void SkillElementStates()
    {
        Play.Start();
        GiveSouls();
        PetSkillElement el = SkillElement();
        PetConfigManager pets = PetConfigManager.Instance();

        // Locked: the souls against the activation cost; no scale row for the attack bonus, no next grade.
        el.RefreshCurInfo(new DragonData { uiIndex = 2, cfg = pets.GetPetConfig(201), isLock = true });
        Assert.Equal("25/10", el.m_lblPetDan.text);
        Assert.Equal(Color.white, el.m_lblPetDan.color);
        Assert.Equal("Activate", el.m_lblBtnActiveOrEvo.text);
        Assert.Equal("Attack 20", el.m_lblExtraPropety.text);
        Assert.Equal("(evolution +50, grade +10)", el.m_lblExtraPropetyAdd.text);

        // At the last evolution level: no cost, and the button is off.
        el.RefreshCurInfo(new DragonData { uiIndex = 2, cfg = pets.GetPetConfig(203), EvolutionLevel = 12 });
        Assert.Equal("25/max", el.m_lblPetDan.text);
        Assert.Equal(Color.white, el.m_lblPetDan.color);
        Assert.Equal("Evolved", el.m_lblBtnActiveOrEvo.text);
        Assert.False(el.m_btnActiveOrEvo.GetComponent<UIButton>().isEnabled);
        Assert.Equal("Frost Owl +12", el.m_lblName.text);
        Assert.Equal(string.Empty, el.m_lblExtraPropetyAdd.text);
        Assert.All(Rows(el).Skip(1), r => Assert.Equal(Color.white, r.sprites[0].color));

        // Skill ids the skill table doesn't hold: no normal attack row, a blank row for the slot.
        PetSkillElement fresh = SkillElement();
        PetConfig odd = new PetConfig { id = 1, group_id = 1, level = 3, exp = 600, name = "Odd", iconBodyAtlas = "PetIcon", attack_id = 5,
            skillIdList = new uint[] { 99998, 40003, 40004 }, evolutionNumList = new int[13], item_type = 1002 };
        fresh.RefreshCurInfo(new DragonData { uiIndex = 1, cfg = odd });
        UIVisitor[] rows = Rows(fresh);
        Assert.Equal(3, rows.Length);
        Assert.Equal("", rows[0].labels[0].text);
        Assert.Equal("Fire Dash", rows[1].labels[0].text);

        // No data or no config: the element keeps the pet it shows.
        el.RefreshCurInfo(null);
        el.RefreshCurInfo(new DragonData());
        Assert.Equal("Frost Owl +12", el.m_lblName.text);
    }

    static PetRevengeElement[] RevengeRows(PetUI ui)
    {
        return ui.m_revengeTable.GetComponentsInChildren<PetRevengeElement>();
    }

    /// <summary>The pet soul fight started on a new level: it plays out on frames until the win shows.</summary>
    static void WinPetFight(_Level old)
    {
        Play.RunUntil(() => _Level.Instance() != null && _Level.Instance() != old);
        Play.RunUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
    }

    /// <summary>Bob's client plunders carol's pet souls with his Frost Owl and wins, times times,
    /// and goes back to the city, where his pet screen opens (closed here); then carol, her pet
    /// evolved to the strongest Ember Fox, logs in.</summary>
    static Play BobPlundersCarol(int times)
    {
        Play p = new Play();
        p.Server.Register("carol", "pw");
        p.Server.PetsOf("bob@mail.com").pets[0] = PvpTests.Pet(201);
        p.LogIn("bob@mail.com", "pw");
        for (int i = 0; i < times; i++)
        {
            ComponentSingleton<LevelClearingUI>.Ins.Hide();
            GUIGlobalEventHandler.Instance().PetSoulPlunder(1);
            WinPetFight(_Level.Instance());
        }
        Play.Click(ComponentSingleton<LevelClearingUI>.Ins.Accessor.m_btnOK.transform, "OnClick");
        Play.RunUntil(() => ComponentSingleton<PetUI>.Ins.IsShow);
        ComponentSingleton<PetUI>.Ins.Hide();
        ComponentSingleton<LevelClearingUI>.Ins.Hide();
        p.Server.PetsOf("carol").pets[0] = PvpTests.Pet(103);
        return p.Restart().LogIn("carol", "pw");
    }

    [Fact]
    public void PetScreenShowsThePetsAndThePlundererWhoIsAvengedOnce()
    {
        using (Play p = BobPlundersCarol(1))
        {
            PetUI ui = ComponentSingleton<PetUI>.Ins;
            try
            {
                ui.Show();
                Play.RunUntil(() => RevengeRows(ui).Length == 1);
                PetSkillElement card = ui.m_petTable.GetComponentsInChildren<PetSkillElement>().Single();
                Assert.Equal("Ember Fox +1", card.m_lblName.text);
                Assert.Equal("Lv.3", card.m_lblLevel.text);
                Assert.Equal("Fox Bite", Rows(card)[0].labels[0].text);
                Assert.Equal("Evolve", card.m_lblBtnActiveOrEvo.text);

                // Bob's row: his pet and the two middle soul fragments he took.
                PetRevengeElement row = RevengeRows(ui)[0];
                Assert.Equal("bob@mail.com", row.m_playerName.text);
                Assert.Equal("head_201", row.m_petIcon.spriteName);
                Assert.Equal("soul_chip_middle", row.m_soulIcon.spriteName);
                Assert.Equal("2", row.m_soulNumLabel.text);
                Assert.True(row.m_revengeButton.gameObject.activeSelf);

                // Taken on: the screen closes and bob's pet alone is fought; the win is sent, and back
                // in the city the screen shows the row avenged, its button gone.
                _Level city = _Level.Instance();
                Play.Click(row.m_revengeButton, "OnClick");
                Assert.False(ui.IsShow);
                Assert.Equal(Helper.E_PET_FIGHT_TYPE.REVENGE, Helper.m_sPetFightType);
                WinPetFight(city);
                Assert.Contains(CGMobilePetRevengeReq.wCmd, p.Received());
                Play.Click(ComponentSingleton<LevelClearingUI>.Ins.Accessor.m_btnOK.transform, "OnClick");
                Play.RunUntil(() => ui.IsShow && !RevengeRows(ui)[0].m_revengeButton.gameObject.activeSelf);
                Assert.True(RevengeRows(ui).Single().data.hasRevenge);
                Assert.False(RevengeRows(ui)[0].m_revengeButton.gameObject.activeSelf);

                // The screen closes, and the main screen's pet button opens it again.
                Play.Click(ui, "BackBtnOnClick");
                Assert.False(ui.IsShow);
                GameObject.Find("MenuMainUI/BtnPet").SendMessage("OnClick");
                Play.RunUntil(() => RevengeRows(ui).Length == 1);
                Assert.True(ui.IsShow);
            }
            finally
            {
                ui.Hide();
                ComponentSingleton<LevelClearingUI>.Ins.Hide();
            }
        }
    }

    [Fact]
    public void RevengeListOfTwoPagesShowsWhole()
    {
        using (BobPlundersCarol(6))
        {
            List<PetRevengeData> shown = null;
            GUIGlobalEvent.Instance().OnInitPetRevengeList = list => shown = list.ToList();
            GUIGlobalEventHandler.Instance().RequestPetRevengeList();
            Play.RunUntil(() => shown != null);
            Assert.Equal(new uint[] { 1, 2, 3, 4, 5, 6 }, shown.Select(d => d.seqId).ToArray());
            GUIGlobalEvent.Instance().OnInitPetRevengeList = null;
        }
    }

    [Fact]
    public void RevengeEntryStatesAndANewPlunder()
    {
        Play.Start();
        PetRevengeElement el = Element<PetRevengeElement>("PetRevengeElement");
        PetRevengeInfo quick = new PetRevengeInfo { seqId = 9, roleName = "Zed", rolePetType = 101, plunderSoulFragmentId = 1, soulFragmentNum = 2 };

        // A quick plunder can't be avenged: the souls show, the button doesn't.
        el.RefreshInfo(new PetRevengeData(quick));
        Assert.Equal("Plundered your pet souls in a quick plunder.", el.m_revengeDescLabel.text);
        Assert.True(el.m_TransSoulInfo.gameObject.activeSelf);
        Assert.False(el.m_revengeButton.gameObject.activeSelf);
        Assert.Equal("soul_chip_low", el.m_soulIcon.spriteName);
        Assert.Equal("2", el.m_soulAlphaNumLabel.text);

        // Nothing taken: no souls shown.
        quick.soulFragmentNum = 0;
        el.RefreshInfo(new PetRevengeData(quick));
        Assert.Equal("Attacked your pet and took nothing.", el.m_revengeDescLabel.text);
        Assert.False(el.m_TransSoulInfo.gameObject.activeSelf);

        // A new plunder from the server goes first in the list.
        List<PetRevengeData> shown = null;
        GUIGlobalEvent.Instance().OnInitPetRevengeList = list => shown = list;
        GCMobilePetRevengeNewItemNtf ntf = new GCMobilePetRevengeNewItemNtf();
        ntf.newRevengeItem = new PetRevengeInfo { seqId = 10, roleName = "Max", rolePetType = 202, plunderSoulFragmentId = 4, soulFragmentNum = 1, isNormalPlunder = true };
        MsgHandlers.HandleMsg(MComm.CommIns, GCMobilePetRevengeNewItemNtf.wCmd, ntf.GetMsgLen(), ntf.GetBytes(), 0);
        Assert.Equal("Max", shown[0].targetName);
        Assert.Equal(E_DragonSoulType.Middle, shown[0].soulType);
        Assert.Equal("2", shown[0].alphaNum);
        GUIGlobalEvent.Instance().OnInitPetRevengeList = null;

        // A pet the config doesn't hold: the pet's labels stay blank and the fight has no model.
        PetRevengeElement eve = Element<PetRevengeElement>("PetRevengeElement");
        eve.RefreshInfo(new PetRevengeData(new PetRevengeInfo { seqId = 6, roleName = "Eve", rolePetType = 999, isNormalPlunder = true }));
        Assert.Equal("", eve.m_petLevelLabel.text);
        eve.m_revengeButton.gameObject.SendMessage("OnClick");
        Assert.Equal(0, PlayerInfoManager.Instance().Dict[6].FightPetData.petType);
        Assert.Equal("", PetManager.Instance().fightingPetUrl);
    }
}
