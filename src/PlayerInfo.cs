public class PlayerInfo
{
	public uint ID;
	public RemotePlayerInfo RemoteInfo;
	public float Scale;
	public PetData FightPetData;
	public PetEquipItem[] FightPetEquips;
	public int Level;
}
