public class PetRevengeData
{
}
