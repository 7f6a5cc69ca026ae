/// <summary> 规则类型
/// 规则配置枚举,不确定字段的值,需要程序配合的是只用这个 </summary>
public enum ECrossBattleRuleTypeInConfig
{
    /// <summary>
    /// These values select rule text in the configuration, so the numbers must match the config
    /// data.
    /// </summary>
    RuleTypeInConfig_Common = 0,        // 一般显示
    RuleTypeInConfig_KillNoti = 1,      // 击杀显示
    RuleTypeInConfig_GetHalidomNoti = 2,    // 获得圣物
    RuleTypeInConfig_SaveHalidomNoti = 3, //兑换圣物
    RuleTypeInConfig_NewHalidomGen1 = 4, //新圣物刷新
    RuleTypeInConfig_NewHalidomGen2 = 5, //新圣物刷新
    RuleTypeInConfig_HalidomBePicked = 6, //婴儿被捡起
    RuleTypeInConfig_TraningHalidom = 7, //被守护

    /// <summary>
    /// MAX, 8, is one past the last rule type and can size a per-type table.
    /// </summary>
    RuleTypeInConfig_MAX = 8,
}
