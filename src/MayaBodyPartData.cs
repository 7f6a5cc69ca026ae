public class MayaBodyPartData
{
}
