/// <summary>
/// Login events are numbered 1 to 6, after E_None at 0.
/// </summary>
public enum ELoginEvent
{
    E_None = 0,

    E_ConnectSuc,
    E_RoleListRcved,
    E_CreateRoleRst,

    E_RoleSelectRst,
    E_EnterMapRst,
    E_DetailInfoRcved,
}
