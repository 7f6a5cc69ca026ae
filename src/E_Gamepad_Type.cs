/// <summary>
/// None is 0 and stands for the input source.
/// </summary>
public enum E_Gamepad_Type{
    None = 0,// 获取输入源
    Joystick,// 摇杆模式
    Cursor,// 指针定位模式
    City,// 城镇虚拟按键模式
}
