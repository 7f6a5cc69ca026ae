/// <summary>
/// A pet fighting in the level: its HP and attack (its config's damage) are its data's; OnInitEnd
/// runs once it is ready.
/// </summary>
public class Pet : Actor
{
	public PetOneData PetOneData;
	public System.Action OnInitEnd;

	public PetConfig PetCfg { get { return PetOneData == null ? null : PetOneData.cfg; } }

	protected override void Start()
	{
		if (PetOneData != null)
		{
			ActorData.MaxHP = ActorData.HP = (int)(PetOneData.maxHp != 0 ? PetOneData.maxHp : PetOneData.cfg.hp);
			Attack = (int)PetOneData.cfg.damage;
		}
		base.Start();
		if (OnInitEnd != null)
			OnInitEnd();
	}
}
