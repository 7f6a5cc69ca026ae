/// <summary>
/// The pet operations of a pet base result, in EMobilePetBaseOperateType's order.
/// </summary>
public enum PetBaseOperateType_CSharp
{
	Null = 0,
	Activate,
	Fighting,
	Evolution,
}
