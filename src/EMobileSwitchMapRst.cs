/// <summary>
/// Map switch results start at 30000 for success.
/// </summary>
public enum EMobileSwitchMapRst
{
    E_SWITCHMAP_SUCCEED                                                                                 = 30000,				// 地图切换成功                   
    E_SWITCHMAP_NO_TGTMAP,																				// 要切换的地图不存在             
    E_SWITCHMAP_NOENOUGH_ENERGY,																		// 活力值不足                     
    E_SWITCHMAP_COND_FAILED,																			// 切换条件检查失败               
    /// <summary>
    /// UNKNOWN_ERROR is 30004, one past the condition-check failure at 30003.
    /// </summary>
    E_SWITCHMAP_UNKNOWN_ERROR,																			// 未知错误               
};
