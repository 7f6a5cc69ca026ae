/// <summary>
/// The table the screens fill with rows cloned from a template.
/// </summary>
public class UITableEX : UITable
{
}
