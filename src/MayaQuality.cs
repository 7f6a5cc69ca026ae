public enum MayaQuality
{
}
