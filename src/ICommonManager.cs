/// <summary>
/// A manager that a screen enters and leaves: OnEnter opens its screen, OnExit closes it, OnReset
/// drops its state.
/// </summary>
public interface ICommonManager
{
    void OnEnter();
    void OnExit();
    void OnReset();
}
