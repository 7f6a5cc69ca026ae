public class EquipTempleData
{
}
