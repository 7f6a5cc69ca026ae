/// <summary>
/// 虚拟按键所在的层次
/// </summary>
public enum E_Gamepad_ButtonLayer{
    /// <summary>
    /// Starting at 1 makes Topest 4.
    /// </summary>
    First = 1,//层级1 默认
    Second,//层级2 面板打开过程会采用
    Third,//层级3 战斗特效
    Topest,//层级4 引导特效
}
