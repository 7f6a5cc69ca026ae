/// <summary>
/// The view of one Maya energy hole: its body part and, as Index, its hole.
/// </summary>
public class MayaVisitor : UIVisitor
{
	public int m_partIndex;
}
