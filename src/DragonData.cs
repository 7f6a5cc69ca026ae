using UnityEngine;

/// <summary>
/// One of the player's pets as the pet screens show it: its config row (its grade), its
/// evolution level, its exp and whether it is still locked.
/// </summary>
public class DragonData
{
	/// <summary>The pet's group: the same pet keeps it through its grades.</summary>
	public uint uiIndex;
	public PetConfig cfg;
	public uint curExp;
	public int force;
	public bool isLock;
	public uint EvolutionLevel;
	/// <summary>The evolution row to fall back on when the table holds none for the pet.</summary>
	public PetEvolutionConfig evolutionCfg;
	public System.Action<E_PetEquipSlotType> OnEquipIndexChange;

	public UIAtlas iconBodyAtlas { get { return UIAtlasManager.Ins.GetAtlas(cfg.iconBodyAtlas); } }

	public string iconBodyName { get { return cfg.iconBodyName; } }

	/// <summary>The titles of the first four stats, one a line.</summary>
	public string propertyTitle1 { get { return string.Join("\n", PetSkillElement.GetPetPropertyDesc(), 0, 4); } }

	/// <summary>The titles of the last three stats, one a line.</summary>
	public string propertyTitle2 { get { return string.Join("\n", PetSkillElement.GetPetPropertyDesc(), 4, 3); } }

	/// <summary>The pet's stats: its grade's values raised by its evolution level.</summary>
	public PetProperty property
	{
		get { return new PetProperty(cfg, PetConfigManager.Instance().getEvolutionConfig(cfg.group_id, EvolutionLevel)); }
	}

	/// <summary>The soul items the next evolution level takes; -1 at the last level, 12.</summary>
	public int EvolutionCost
	{
		get { return EvolutionLevel >= 12 ? -1 : cfg.evolutionNumList[EvolutionLevel + 1]; }
	}

	/// <summary>The colour of the pet's evolution quality.</summary>
	public Color GetEvolotionColor
	{
		get { return GetRankColor((uint)PetConfigManager.Instance().getEvolutionConfig(cfg.group_id, EvolutionLevel).quality); }
	}

	/// <summary>" +N" after the name from the first evolution level on, else nothing.</summary>
	public string GetEvolutionStr()
	{
		return EvolutionLevel > 0 ? " +" + EvolutionLevel : string.Empty;
	}

	public string GetPetTypeSpriteName()
	{
		return "pet_type_" + cfg.petType;
	}

	/// <summary>White, green, blue, purple and orange for ranks 1 to 5; white for any other.</summary>
	public static Color GetRankColor(uint rank)
	{
		switch (rank)
		{
			case 2: return new Color(0f, 1f, 0f);
			case 3: return new Color(0f, 0.5f, 1f);
			case 4: return new Color(0.7f, 0f, 1f);
			case 5: return new Color(1f, 0.5f, 0f);
			default: return Color.white;
		}
	}
}
