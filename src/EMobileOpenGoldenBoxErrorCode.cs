/// <summary>
/// Golden box open results: 84100 for success, 84101 for failure, 84102 for expired and 84103 for
/// not enough crystal.
/// </summary>
public enum EMobileOpenGoldenBoxErrorCode
{
    EMobileOpenGoldenBoxErrorCode_OK = 84100,                          /// 成功
    EMobileOpenGoldenBoxErrorCode_FAILD,                               /// 失败
    EMobileOpenGoldenBoxErrorCode_EXPIRE,                              /// 时间过期
    EMobileOpenGoldenBoxErrorCode_CRYSTAL_NOT_ENOUGH,                  /// 水晶不足
};
