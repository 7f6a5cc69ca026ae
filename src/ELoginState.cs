/// <summary>
/// Implicit values follow the login order, from 0 to S_Playing at 6, so they can be compared by
/// order.
/// </summary>
public enum ELoginState
{
    S_None = 0,             // 未登录, 未知状态
    S_Disconnect,           // 未登录, 断开状态
    S_Login,                // 登录成功
    S_CreateRole,           // 创建角色成功
    S_SelectRole,           // 选择角色成功
    S_EnterMap,             // 进入地图成功
    S_Playing,              // 已经进入游戏
}
