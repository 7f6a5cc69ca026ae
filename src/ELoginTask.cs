/// <summary>
/// Tasks are numbered in the order they are sent, with T_Play as 6.
/// </summary>
public enum ELoginTask
{
    T_Invalid = 0,
	
    T_InitNetComm,          // 初始化网络通信组件
    T_SendLogin,            // 发送登陆请求
    T_SendCreateRole,       // 发送创建角色请求
    T_SendSelectRole,       // 发送选择角色请求
    T_SendEnterMap,         // 发送进入地图请求
    T_Play,                 // 进入游戏
}
