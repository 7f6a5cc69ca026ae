/// <summary>
/// A class with no fields or methods; it holds no data.
/// </summary>
public class EasyTouchTencentData
{
}
