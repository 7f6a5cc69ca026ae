/// <summary>
/// Declares no named values; its default value is 0.
/// </summary>
public enum OperationActionTaskResCode
{
}
