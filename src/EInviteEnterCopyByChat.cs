/// <summary>
/// Chat invite targets: 0 for a union and 1 for a map.
/// </summary>
public enum EInviteEnterCopyByChat
{
    E_INVITE_ENTER_UNION = 0,
    E_INVITE_ENTER_MAP,
};
