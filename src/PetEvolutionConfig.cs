using UnityEngine;

/// <summary>
/// One row of PetEvolution_mobile: a pet group at one evolution level. The colours are scaled to
/// 0..1 when read; Param is kept as written.
/// </summary>
public class PetEvolutionConfig
{
	public int group_id;
	public int petid_start;
	public int petid_end;
	public int evoluation_level;
	public int quality;
	public float attr_add_owner;

	public float hp_base;
	public float damage_base;
	public float skill_damage_base;
	public float damage_reduction_rate_base;
	public float hit_base;
	public float dodge_base;
	public float crit_rate_base;
	public float crit_power_base;

	public float hp_factor;
	public float damage_factor;
	public float skill_damage_factor;
	public float damage_reduction_rate_factor;
	public float hit_factor;
	public float dodge_factor;
	public float crit_rate_factor;
	public float crit_power_factor;

	public string FlowTexture;
	public Vector4 FlowColor;
	public Vector4 BaseColor;
	public Vector4 RimColor;
	public Vector4 Param;
}
