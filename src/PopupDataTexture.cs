/// <summary>
/// An empty class with no fields or methods, like PopupData.
/// </summary>
public class PopupDataTexture
{
}
