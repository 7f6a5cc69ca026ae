public class DragonData
{
}
