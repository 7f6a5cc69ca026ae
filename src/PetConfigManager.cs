/*
 * Loads pet tables from CSV once and answers lookups on them. The first call to Instance builds
 * the single manager and reads, in order, the pet rows, the soul composite rows, the soul draw
 * rows and the evolution rows; each reader turns one SingleContent row into a config object
 * through its Analyze method, which leaves empty cells at their default value. Pet rows are filed
 * both by id and by group, and their file order decides the prevId links and the group count.
 * Parsing the evolution rows also sets m_maxLevel, which getEvolutionConfig needs to turn a group
 * and level into an array index. The three play guide classes at the end only hold data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PetConfigManager
{
    /// <summary>
    /// The constructor is private, so the only way to get a loaded manager is through Instance().
    /// </summary>
    private PetConfigManager() { }
    /// <summary>
    /// Stays null until the first Instance() call, which creates and fills it.
    /// </summary>
    private static PetConfigManager ms_Instance = null;

    /// <summary>
    /// Table names handed to CSVHelper.ReadConfigFromCSV; each Init method reads one of them.
    /// </summary>
    private const string PET_CONFIG = "pet_mobile";
    private const string PET_SOUL_COMPOSITE_CONFIG = "petSoulComposite_mobile";
    private const string PET_SOUL_DRAW_CONFIG = "petSoulDraw_mobile";
    private const string PET_EVOLUTION_CONFIG = "PetEvolution_mobile";

    /// <summary>
    /// Set by InitCSVConfig to the counted groups plus one, so it is 1 even for an empty table.
    /// </summary>
    private uint m_maxPetGroup;
    public uint MAX_PET_GROUP { get { return m_maxPetGroup; } }

    /// <summary>
    /// Keyed by row id; a later row with the same id replaces the earlier one here.
    /// </summary>
    private Dictionary<uint, PetConfig> m_petConfigs = new Dictionary<uint, PetConfig>();
    /// <summary>
    /// Each list holds a group's rows in file order, which GetPetConfigWithSkillIndex relies on
    /// when it returns the first match.
    /// </summary>
    private Dictionary<uint, List<PetConfig>> m_grouIdConfigs = new Dictionary<uint, List<PetConfig>>();
    private Dictionary<uint, PetSoulCompositeConfig> m_petSoulCompositeConfigs = new Dictionary<uint, PetSoulCompositeConfig>();
    /// <summary>
    /// Fixed at three slots; slot n holds the first row of the n-th run of equal soul_type values.
    /// </summary>
    PetSoulDrawConfig[] m_petSoulDrawList;
    /// <summary>
    /// Rows in file order, sized to the row count; getEvolutionConfig indexes it by group and
    /// level.
    /// </summary>
    PetEvolutionConfig[] m_petEvolutionCfgs;

    /// <summary>
    /// Number of evolution rows per group, taken from the last parsed evolution row with group_id
    /// below 50; stays 0 until InitPetEvolutionConfig runs.
    /// </summary>
    uint m_maxLevel;

    /// <summary>
    /// Returns the manager's own dictionary, so changes a caller makes to it also change what
    /// GetPetConfig finds.
    /// </summary>
    public Dictionary<uint, PetConfig> Dict
    {
        get { return m_petConfigs; }
    }

    /// <summary>
    /// Loading happens inside the first call only; later calls return the same object without
    /// reading any table again.
    /// </summary>
    public static PetConfigManager Instance()
    {
        if (ms_Instance == null)
        {
            ms_Instance = new PetConfigManager();
            ms_Instance.InitCSVConfig();
            ms_Instance.InitSoulCompositeConfig();
            ms_Instance.InitSoulDrawConfig();
            ms_Instance.InitPetEvolutionConfig();
        }
        return ms_Instance;
    }

    /// <summary>
    /// Returns null for an id that no row of the pet table carried.
    /// </summary>
    public PetConfig GetPetConfig(uint uiID)
    {
        if (m_petConfigs.ContainsKey(uiID))
        {
            return m_petConfigs[uiID];
        }

        return null;
    }

    /// <summary>
    /// Expects rows sorted by group and then by level, because prevId and the group count both look
    /// only at the row just before. For ids 101 (group 1, level 1), 102 (group 1, level 2) and 201
    /// (group 2, level 1), 102 gets prevId 101 while 101 and 201 keep 0.
    /// </summary>
    public void InitCSVConfig()
    {
        SingleContent[] srcs = CSVHelper.ReadConfigFromCSV(PET_CONFIG, true);
        uint group_count = 0;
        uint last_group_id = 0;
        uint last_pet_id = 0;

        foreach (SingleContent content in srcs)
        {
            PetConfig temp = AnalyzePetConfig(content);
            // The dictionary holds the same object, so setting prevId below also shows in this
            // entry.
            m_petConfigs[temp.id] = temp;
            if (temp.level != 1) // 将初始等级id设为0
            {
                // If a group's first row is not level 1, this picks up the last id of the previous
                // group.
                temp.prevId = last_pet_id;
            }
            last_pet_id = temp.id;

            // Each group counts once, when its first row follows a row of another group.
            // Group ids of 90 and above are never counted.
            if (last_group_id != temp.group_id && temp.group_id < 90)
            {
                // Groups 1, 1, 2, 2, 95 give a count of 2: group 1 and group 2 each count once and
                // 95 is skipped. A group id of 0 on the first row matches the starting
                // last_group_id of 0 and is not counted.
                group_count++;
            }
            last_group_id = temp.group_id;

            if (!m_grouIdConfigs.ContainsKey(temp.group_id))
                m_grouIdConfigs[temp.group_id] = new List<PetConfig>();
            m_grouIdConfigs[temp.group_id].Add(temp);
        }
        // With the count of 2 from the example above, MAX_PET_GROUP becomes 3.
        m_maxPetGroup = group_count + 1;
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, or null for an unknown group.
    /// </summary>
    public List<PetConfig> GetPetConfigsByGroupId(uint id)
    {
        if (m_grouIdConfigs.ContainsKey(id))
            return m_grouIdConfigs[id];
        return null;
    }

    /// <summary>
    /// index picks one of the three skill slots and must be 0, 1 or 2, or the array access throws.
    /// Returns the first row of the group, in file order, whose slot is not 0, or null when the
    /// group is unknown or no row unlocks it.
    /// </summary>
    public PetConfig GetPetConfigWithSkillIndex(uint groupID,uint index)
    {
        List<PetConfig> petConfigs = GetPetConfigsByGroupId(groupID);
        if (petConfigs == null)
            return null;

        foreach (PetConfig conf in petConfigs)
        {
            if (conf.skillIdList[index] != 0)
                return conf;
        }
        return null;
    }

    #region some functions
    /// <summary>
    /// Each column is parsed only when its cell is not empty. A cell that does not parse as its
    /// type, or a negative number in a uint column, throws and stops the whole table load.
    /// </summary>
    private PetConfig AnalyzePetConfig(SingleContent sc)
    {
        PetConfig config = new PetConfig();
        if (!string.IsNullOrEmpty(sc["Id"]))
            config.id = uint.Parse(sc["Id"]);
        if (!string.IsNullOrEmpty(sc["group_id"]))
            config.group_id = uint.Parse(sc["group_id"]);
        if (!string.IsNullOrEmpty(sc["next_Id"]))
            config.nextId = uint.Parse(sc["next_Id"]);
        if (!string.IsNullOrEmpty(sc["name"]))
            config.name = sc["name"];
        if (!string.IsNullOrEmpty(sc["model"]))
            config.model = sc["model"];
        if (!string.IsNullOrEmpty(sc["size"]))
            config.size = float.Parse(sc["size"]);
        if (!string.IsNullOrEmpty(sc["YOffset"]))
            config.YOffset = float.Parse(sc["YOffset"]);
        if (!string.IsNullOrEmpty(sc["actorCfgID"]))
            config.actorCfgId = int.Parse(sc["actorCfgID"]);
        if (!string.IsNullOrEmpty(sc["rank"]))
            config.rank = uint.Parse(sc["rank"]);
        if (!string.IsNullOrEmpty(sc["level"]))
            config.level = uint.Parse(sc["level"]);
        if (!string.IsNullOrEmpty(sc["exp"]))
            config.exp = uint.Parse(sc["exp"]);
        if (!string.IsNullOrEmpty(sc["hp"]))
            config.hp = uint.Parse(sc["hp"]);
        if (!string.IsNullOrEmpty(sc["damage"]))
            config.damage = uint.Parse(sc["damage"]);
        if (!string.IsNullOrEmpty(sc["skill_damage"]))
            config.skill_damage = uint.Parse(sc["skill_damage"]);
        if (!string.IsNullOrEmpty(sc["damage_reduction_rate"]))
            config.damage_reduction = float.Parse(sc["damage_reduction_rate"]);
        if (!string.IsNullOrEmpty(sc["hit"]))
            config.hit = float.Parse(sc["hit"]);
        if (!string.IsNullOrEmpty(sc["dodge"]))
            config.dodge = float.Parse(sc["dodge"]);
        if (!string.IsNullOrEmpty(sc["crit_rate"]))
            config.crit_rate = float.Parse(sc["crit_rate"]);
        if (!string.IsNullOrEmpty(sc["crit_power"]))
            config.crit_power = float.Parse(sc["crit_power"]);

        // The array is created before any skill column is read, so it always has three slots even
        // when all skill cells are empty.
        config.skillIdList = new uint[3];
        // The normal skill goes to attack_id and takes no slot in skillIdList, so slot 0 is
        // skill_id_1.
        if (!string.IsNullOrEmpty(sc["normal_skill_id"]))
            config.attack_id = uint.Parse(sc["normal_skill_id"]);
        if (!string.IsNullOrEmpty(sc["skill_id_1"]))
            config.skillIdList[0] = uint.Parse(sc["skill_id_1"]);
        if (!string.IsNullOrEmpty(sc["skill_id_2"]))
            config.skillIdList[1] = uint.Parse(sc["skill_id_2"]);
        if (!string.IsNullOrEmpty(sc["skill_id_3"]))
            config.skillIdList[2] = uint.Parse(sc["skill_id_3"]);

        if (!string.IsNullOrEmpty(sc["attr_type_add_owner"]))
        {
            // The cell holds a number, which getPetAttrProp turns into an E_PROPERTY value;
            // numbers it does not know become NONE.
            int attrVal = int.Parse(sc["attr_type_add_owner"]);
            config.attr_type_add_owner = getPetAttrProp(attrVal);
        }
        if (!string.IsNullOrEmpty(sc["attr_add_owner"]))
            config.attr_add_owner = float.Parse(sc["attr_add_owner"]);
        if (!string.IsNullOrEmpty(sc["status"]))
            config.status = float.Parse(sc["status"]);
        if (!string.IsNullOrEmpty(sc["cost_exp_item"]))
            config.cost_exp_item = uint.Parse(sc["cost_exp_item"]);

        if (!string.IsNullOrEmpty(sc["bless_add"]))
            config.bless_add = uint.Parse(sc["bless_add"]);
        if (!string.IsNullOrEmpty(sc["max_bless"]))
            config.max_bless = uint.Parse(sc["max_bless"]);
        if (!string.IsNullOrEmpty(sc["base_bless"]))
            config.base_bless = uint.Parse(sc["base_bless"]);
        if (!string.IsNullOrEmpty(sc["success_prab"]))
            config.success_prab = uint.Parse(sc["success_prab"]);

        if (!string.IsNullOrEmpty(sc["activate_cost_item"]))
        {
            uint itemId = uint.Parse(sc["activate_cost_item"]);
            config.activate_item = itemId;
        }
        if (!string.IsNullOrEmpty(sc["activate_cost_item_num"]))
            config.activate_item_num = uint.Parse(sc["activate_cost_item_num"]);
        if (!string.IsNullOrEmpty(sc["activate_cost_crystal"]))
        {
            config.activate_crystal = uint.Parse(sc["activate_cost_crystal"]);
        }

        if (!string.IsNullOrEmpty(sc["icon_atlas"]))
            config.iconBodyAtlas = sc["icon_atlas"];
        if (!string.IsNullOrEmpty(sc["icon_name"]))
            config.iconBodyName = sc["icon_name"];
        if (!string.IsNullOrEmpty(sc["icon_head_atlas"]))
            config.iconHeadAtlas = sc["icon_head_atlas"];
        if (!string.IsNullOrEmpty(sc["icon_head_name"]))
            config.iconHeadName = sc["icon_head_name"];

        if (!string.IsNullOrEmpty(sc["petType"]))
            config.petType = int.Parse(sc["petType"]);
        if (!string.IsNullOrEmpty(sc["battleSfx"]))
            config.battleSfx = sc["battleSfx"];
        if (!string.IsNullOrEmpty(sc["winSfx"]))
            config.winSfx = sc["winSfx"];
        if (!string.IsNullOrEmpty(sc["item_type"]))
            config.item_type = int.Parse(sc["item_type"]);

        if(!string.IsNullOrEmpty(sc["star"]))
            config.star = int.Parse(sc["star"]);
        if (!string.IsNullOrEmpty(sc["activate_cost_num"]))
            config.activate_cost_num = int.Parse(sc["activate_cost_num"]);
        // Created at full size up front, so evolutionNumList[12] can be read even when every
        // evolution cell is empty.
        config.evolutionNumList = new int[13];
        if (!string.IsNullOrEmpty(sc["evolution_0_num"]))
            config.evolutionNumList[0] = int.Parse(sc["evolution_0_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_1_num"]))
            config.evolutionNumList[1] = int.Parse(sc["evolution_1_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_2_num"]))
            config.evolutionNumList[2] = int.Parse(sc["evolution_2_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_3_num"]))
            config.evolutionNumList[3] = int.Parse(sc["evolution_3_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_4_num"]))
            config.evolutionNumList[4] = int.Parse(sc["evolution_4_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_5_num"]))
            config.evolutionNumList[5] = int.Parse(sc["evolution_5_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_6_num"]))
            config.evolutionNumList[6] = int.Parse(sc["evolution_6_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_7_num"]))
            config.evolutionNumList[7] = int.Parse(sc["evolution_7_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_8_num"]))
            config.evolutionNumList[8] = int.Parse(sc["evolution_8_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_9_num"]))
            config.evolutionNumList[9] = int.Parse(sc["evolution_9_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_10_num"]))
            config.evolutionNumList[10] = int.Parse(sc["evolution_10_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_11_num"]))
            config.evolutionNumList[11] = int.Parse(sc["evolution_11_num"]);
        if (!string.IsNullOrEmpty(sc["evolution_12_num"]))
            config.evolutionNumList[12] = int.Parse(sc["evolution_12_num"]);

        return config;
    }

    /// <summary>
    /// Builds a new list on each call with the level-1 row of each group whose id is below 90,
    /// sorted by group id.
    /// </summary>
    public List<PetConfig> GetAllPetFirstLevel()
    {
        List<PetConfig> ls = new List<PetConfig>();
        foreach (KeyValuePair<uint, PetConfig> temp in m_petConfigs)
        {
            if (temp.Value.level == 1)
            {
                if (temp.Value.group_id < 90)
                    ls.Add(temp.Value);
            }
        }
        // List.Sort is not stable, so two level-1 rows of the same group can come out in either
        // order.
        ls.Sort(PetConfigSorter);
        return ls;
    }

    /// <summary>
    /// Ascending group_id; rows are not compared on anything else.
    /// </summary>
    private int PetConfigSorter(PetConfig left, PetConfig right)
    {
        return left.group_id.CompareTo(right.group_id);
    }

    /// <summary>
    /// Maps the table's numbers 1 to 31 to E_PROPERTY values; 0, negatives and numbers above 31
    /// fall to NONE.
    /// </summary>
    private E_PROPERTY getPetAttrProp(int pval)
    {
        switch (pval)
        {
            case 1:
                return E_PROPERTY.HIT;
            case 2:
                return E_PROPERTY.DODGE;
            case 3:
                return E_PROPERTY.MAX_HP;
            case 4:
                return E_PROPERTY.MAX_MP;
            case 5:
                return E_PROPERTY.BLOCK;
            case 6:
                return E_PROPERTY.CRI;
            case 7:
                return E_PROPERTY.CRI_ADD;
            case 8:
                return E_PROPERTY.DROP_RATE;
            case 9:
                return E_PROPERTY.GOLD_ADD;
            case 10:
                return E_PROPERTY.ATK;
            case 11:
                return E_PROPERTY.DEF;
            case 12:
                return E_PROPERTY.EXP_ADD;
            case 13:
                return E_PROPERTY.MP_RECOVER;
            case 14:
                return E_PROPERTY.ATK_MP_RECOVER;
            case 15:
                return E_PROPERTY.POISON;
            case 16:
                return E_PROPERTY.BURN;
            case 17:
                return E_PROPERTY.FREEZE;
            case 18:
                return E_PROPERTY.SILENCE;
            case 19:
                return E_PROPERTY.DAZZLE;
            case 20:
                return E_PROPERTY.SLOW;
            case 21:
                return E_PROPERTY.DAZZLE_PRE;
            case 22:
                return E_PROPERTY.FREEZE_PRE;
            case 23:
                return E_PROPERTY.SLOW_PRE;
            case 24:
                return E_PROPERTY.SILENCE_PRE;
            case 25:
                return E_PROPERTY.POISON_PRE;
            case 26:
                return E_PROPERTY.BURN_PRE;
            case 27:
                return E_PROPERTY.TOUGH;
            case 28:
                return E_PROPERTY.PET_ATK;
            case 29:
                return E_PROPERTY.PET_HP;
            case 30:
                return E_PROPERTY.PET_CRI;
            case 31:
                return E_PROPERTY.PET_DMG_REDUCE;
            default:
                return E_PROPERTY.NONE;
        }
    }
    #endregion

    #region PetSoulComposite
    /// <summary>
    /// Keyed by the composited_soul column; returns null when no row has that value.
    /// </summary>
    public PetSoulCompositeConfig GetPetSoulCompositeConfig(uint compositedSoul)
    {
        if (m_petSoulCompositeConfigs.ContainsKey(compositedSoul)) {
            return m_petSoulCompositeConfigs[compositedSoul];
        }

        return null;
    }

    /// <summary>
    /// A later row with the same composited_soul replaces the earlier one.
    /// </summary>
    public void InitSoulCompositeConfig()
    {
        SingleContent[] srcs = CSVHelper.ReadConfigFromCSV(PET_SOUL_COMPOSITE_CONFIG, true);

        foreach (SingleContent content in srcs)
        {
            PetSoulCompositeConfig temp = AnalyzePetSoulCompositeConfig(content);
            m_petSoulCompositeConfigs[temp.composited_soul] = temp;
        }
    }

    #region some functions
    private PetSoulCompositeConfig AnalyzePetSoulCompositeConfig(SingleContent sc)
    {
        PetSoulCompositeConfig config = new PetSoulCompositeConfig();
        // Five slots, filled from soul_fragment_1 to soul_fragment_5; empty cells stay 0.
        config.soul_fragment = new int[5];

        if (!string.IsNullOrEmpty(sc["composited_soul"]))
            config.composited_soul = uint.Parse(sc["composited_soul"]);
        if (!string.IsNullOrEmpty(sc["soul_fragment_1"]))
            config.soul_fragment[0] = int.Parse(sc["soul_fragment_1"]);
        if (!string.IsNullOrEmpty(sc["soul_fragment_2"]))
            config.soul_fragment[1] = int.Parse(sc["soul_fragment_2"]);
        if (!string.IsNullOrEmpty(sc["soul_fragment_3"]))
            config.soul_fragment[2] = int.Parse(sc["soul_fragment_3"]);
        if (!string.IsNullOrEmpty(sc["soul_fragment_4"]))
            config.soul_fragment[3] = int.Parse(sc["soul_fragment_4"]);
        if (!string.IsNullOrEmpty(sc["soul_fragment_5"]))
            config.soul_fragment[4] = int.Parse(sc["soul_fragment_5"]);
        if (!string.IsNullOrEmpty(sc["exchange_level"]))
            config.exchange_level = uint.Parse(sc["exchange_level"]);

        return config;
    }
    #endregion

    #endregion

    #region PetSoulDraw
    /// <summary>
    /// soulType is a slot position from 0 to 2, not a soul_type value from the table. Returns null
    /// when it is 3 or more, and also when that slot was never filled because the table had fewer
    /// runs.
    /// </summary>
    public PetSoulDrawConfig GetPetSoulDrawConfig(uint soulType)
    {
        int len = m_petSoulDrawList.Length;
        if (soulType < len) {
            return m_petSoulDrawList[soulType];
        }

        return null;
    }

    /// <summary>
    /// Only the first row of each run of equal soul_type values is kept. For soul types 1, 1, 2, 3
    /// the slots get the rows of types 1, 2 and 3 and the second type-1 row is dropped. Leading
    /// rows of type 0 match the starting lastSoulType and are skipped; a fourth run would index
    /// past the three slots and throw.
    /// </summary>
    public void InitSoulDrawConfig()
    {
        SingleContent[] srcs = CSVHelper.ReadConfigFromCSV(PET_SOUL_DRAW_CONFIG, true);
        int length = srcs.Length;
        m_petSoulDrawList = new PetSoulDrawConfig[3];

        int index = 0;
        PetSoulDrawConfig config = null;
        uint lastSoulType = 0;
        for (int i = 0; i < length; i++) {
            config = AnalyzePetSoulDrawConfig(srcs[i]);
            if (config.soul_type != lastSoulType) {
                m_petSoulDrawList[index] = config;
                ++index;
                lastSoulType = config.soul_type;
            }
        }
    }

    #region some functions
    private PetSoulDrawConfig AnalyzePetSoulDrawConfig(SingleContent sc)
    {
        PetSoulDrawConfig config = new PetSoulDrawConfig();
        if (!string.IsNullOrEmpty(sc["soul_type"]))
            config.soul_type = uint.Parse(sc["soul_type"]);
        if (!string.IsNullOrEmpty(sc["level_require_of_start"]))
            config.level_require_of_start = uint.Parse(sc["level_require_of_start"]);
        if (!string.IsNullOrEmpty(sc["draw_count"]))
            config.draw_count = uint.Parse(sc["draw_count"]);
        if (!string.IsNullOrEmpty(sc["plunder_count"]))
            config.plunder_count = uint.Parse(sc["plunder_count"]);

        return config;
    }
    #endregion
    #endregion

    #region Evolution_Config
    /// <summary>
    /// Keeps every row in file order, so an index into the array is a row position in the file.
    /// </summary>
    private void InitPetEvolutionConfig()
    {
        // PetEvolution_mobile.csv
        SingleContent[] srcs = CSVHelper.ReadConfigFromCSV(PET_EVOLUTION_CONFIG, true);
        m_petEvolutionCfgs = new PetEvolutionConfig[srcs.Length];
        int index = 0;
        foreach (SingleContent content in srcs)
        {
            PetEvolutionConfig temp = AnalyzePetEvolutionConfig(content);
            m_petEvolutionCfgs[index] = temp;
            index++;
        }
    }

    /// <summary>
    /// Expects m_maxLevel rows per group with groups in order from 0, so the row is groupId *
    /// m_maxLevel + level. With m_maxLevel 13, group 2 at level 5 reads row 31.
    /// </summary>
    public PetEvolutionConfig getEvolutionConfig(uint groupId, uint level)
    {
        int len = m_petEvolutionCfgs.Length;
        uint index = groupId * m_maxLevel + level;
        // When the index runs past the table, groups 99, 98 and 97 take the last, second-last and
        // third-last rows, and any other group takes row 0. Those three groups reach the tail rows
        // only by this path.
        if (index >= len)
        {
            if (groupId == 99)
                return m_petEvolutionCfgs[len - 1];
            else if (groupId == 98)
                return m_petEvolutionCfgs[len - 2];
            else if (groupId == 97)
                return m_petEvolutionCfgs[len - 3];
            else 
                return m_petEvolutionCfgs[0];
        }
        return m_petEvolutionCfgs[index];
    }

    /// <summary>
    /// Besides building the config, this sets m_maxLevel as a side effect, so the row order in the
    /// file decides which row defines it.
    /// </summary>
    private PetEvolutionConfig AnalyzePetEvolutionConfig(SingleContent sc)
    {
        PetEvolutionConfig config = new PetEvolutionConfig();
        if (!string.IsNullOrEmpty(sc["group_id"]))
            config.group_id = int.Parse(sc["group_id"]);
        if (!string.IsNullOrEmpty(sc["petid_start"]))
            config.petid_start = int.Parse(sc["petid_start"]);
        if (!string.IsNullOrEmpty(sc["petid_end"]))
            config.petid_end = int.Parse(sc["petid_end"]);
        if (!string.IsNullOrEmpty(sc["evolution_level"]))
            config.evoluation_level = int.Parse(sc["evolution_level"]);

        if (!string.IsNullOrEmpty(sc["quality"]))
            config.quality = int.Parse(sc["quality"]);
        if (!string.IsNullOrEmpty(sc["attr_add_owner"]))
            config.attr_add_owner = float.Parse(sc["attr_add_owner"]);

        if (!string.IsNullOrEmpty(sc["hp_base"]))
            config.hp_base = float.Parse(sc["hp_base"]);
        if (!string.IsNullOrEmpty(sc["damage_base"]))
            config.damage_base = float.Parse(sc["damage_base"]);
        if (!string.IsNullOrEmpty(sc["skill_damage_base"]))
            config.skill_damage_base = float.Parse(sc["skill_damage_base"]);
        if (!string.IsNullOrEmpty(sc["damage_reduction_rate_base"]))
            config.damage_reduction_rate_base = float.Parse(sc["damage_reduction_rate_base"]);
        if (!string.IsNullOrEmpty(sc["hit_base"]))
            config.hit_base = float.Parse(sc["hit_base"]);
        if (!string.IsNullOrEmpty(sc["dodge_base"]))
            config.dodge_base = float.Parse(sc["dodge_base"]);
        if (!string.IsNullOrEmpty(sc["crit_rate_base"]))
            config.crit_rate_base = float.Parse(sc["crit_rate_base"]);
        if (!string.IsNullOrEmpty(sc["crit_power_base"]))
            config.crit_power_base = float.Parse(sc["crit_power_base"]);

        if (!string.IsNullOrEmpty(sc["hp_factor"]))
            config.hp_factor = float.Parse(sc["hp_factor"]);
        if (!string.IsNullOrEmpty(sc["damage_factor"]))
            config.damage_factor = float.Parse(sc["damage_factor"]);
        if (!string.IsNullOrEmpty(sc["skill_damage_factor"]))
            config.skill_damage_factor = float.Parse(sc["skill_damage_factor"]);
        if (!string.IsNullOrEmpty(sc["damage_reduction_rate_factor"]))
            config.damage_reduction_rate_factor = float.Parse(sc["damage_reduction_rate_factor"]);
        if (!string.IsNullOrEmpty(sc["hit_factor"]))
            config.hit_factor = float.Parse(sc["hit_factor"]);
        if (!string.IsNullOrEmpty(sc["dodge_factor"]))
            config.dodge_factor = float.Parse(sc["dodge_factor"]);
        if (!string.IsNullOrEmpty(sc["crit_rate_factor"]))
            config.crit_rate_factor = float.Parse(sc["crit_rate_factor"]);
        if (!string.IsNullOrEmpty(sc["crit_power_factor"]))
            config.crit_power_factor = float.Parse(sc["crit_power_factor"]);

        if (!string.IsNullOrEmpty(sc["Texture"]))
            config.FlowTexture = sc["Texture"];
        // Color cells are read as 0-255 values and scaled to 0-1; 255 gives 1.0 and 128 about
        // 0.502. Param is stored without scaling.
        const float mult = 1.0f / 255.0f;
        if (!string.IsNullOrEmpty(sc["FlowColor"]))
            config.FlowColor = FlowLightConfigManager._ParseVec4Field(sc, "FlowColor") * mult;
        if (!string.IsNullOrEmpty(sc["BaseColor"]))
            config.BaseColor = FlowLightConfigManager._ParseVec4Field(sc, "BaseColor") * mult;
        if (!string.IsNullOrEmpty(sc["RimColor"]))
            config.RimColor = FlowLightConfigManager._ParseVec4Field(sc, "RimColor") * mult;
        if (!string.IsNullOrEmpty(sc["param"]))
            config.Param = FlowLightConfigManager._ParseVec4Field(sc, "param");

        if (config.group_id < 50) { // 召唤兽，不包括主角和神兽(50--99)
            // Each qualifying row overwrites the value, so the last such row wins; an
            // evolution_level of 12 gives 13 rows per group.
            m_maxLevel = ((uint)config.evoluation_level + 1);
            // Writes a log entry, when logging is enabled, if that row gave an evolution_level of
            // 0, which makes m_maxLevel 1.
            if (m_maxLevel == 1 && Logger.ms_bEnabled)
                Logger.Log(string.Empty);
        }

        return config;
    }

    #endregion
}


/// <summary>
/// Plain data for one play guide entry; nothing in this file creates or fills it.
/// </summary>
public class PlayGuideConfig
{
    public int ID;
    public string Name;
    public string iconAtlas;
    public string iconName;
    public int linkJumpID;
    public float scale;

    /// <summary>
    /// The entry's sub-pages, each with its own level limit and links.
    /// </summary>
    public List<SubPlayGuideConfig> subConfigs;
}

public class SubPlayGuideConfig
{
    public int subID;
    public int levelLimit;
    public string expainText;
    public int limitStrCount;
    /// <summary>
    /// Links shown on this sub-page, each with its own icon and jump target.
    /// </summary>
    public PlayGuideLink[] playguideLinks;
}

public class PlayGuideLink
{
    public string name;
    public string atlas;
    public string icon;
    public float iconscale;
    public int jumpsystemId;
    public int levelLimit;
}
