public class PetOneData
{
}
