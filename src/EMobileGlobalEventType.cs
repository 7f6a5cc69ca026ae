public enum EMobileGlobalEventType
{
    MGET_NULL = 0,
    MGET_CHALLEGE_SUPER_ROBOT1_SUCCESS = 1,
    MGET_CHALLEGE_SUPER_ROBOT2_SUCCESS = 2,
    MGET_CHALLEGE_SUPER_ROBOT3_SUCCESS = 3,
    MGET_ACTION_POINT_GET = 4,
    MGET_ITEM_GET = 5,
    MGET_WORLDBOSS_VIP_REWARD = 6,
    MGET_UNIONBOSS_VIP_REWARD = 7,
    /// <summary>
    /// MGET_MAX is 9 rather than one past the last value of 7, so 8 has no name.
    /// </summary>
    MGET_MAX = 9,
};
