/// <summary>
/// A pet's stats: each is its grade's value plus the evolution base, times the evolution factor.
/// </summary>
public class PetProperty : ActorProperty
{
	public PetProperty(PetConfig cfg, PetEvolutionConfig evo)
	{
		m_Final[E_PROPERTY.MAX_HP] = (cfg.hp + evo.hp_base) * evo.hp_factor;
		m_Final[E_PROPERTY.ATK_FINAL] = (cfg.damage + evo.damage_base) * evo.damage_factor;
		m_Final[E_PROPERTY.DMG_REDUCE] = (cfg.damage_reduction + evo.damage_reduction_rate_base) * evo.damage_reduction_rate_factor;
		m_Final[E_PROPERTY.HIT] = (cfg.hit + evo.hit_base) * evo.hit_factor;
		m_Final[E_PROPERTY.DODGE] = (cfg.dodge + evo.dodge_base) * evo.dodge_factor;
		m_Final[E_PROPERTY.CRI] = (cfg.crit_rate + evo.crit_rate_base) * evo.crit_rate_factor;
		m_Final[E_PROPERTY.CRI_ADD] = (cfg.crit_power + evo.crit_power_base) * evo.crit_power_factor;
	}
}
