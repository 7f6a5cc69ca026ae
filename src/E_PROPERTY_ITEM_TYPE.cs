/// <summary>
/// Implicit values from 0; the SCALE entries follow STATIC_FINAL, so inserting a value earlier
/// shifts every later number.
/// </summary>
public enum E_PROPERTY_ITEM_TYPE {
    BASE = 0,            // 基本属性
    EQUIP,               // 装备部位
    PSKILL,              // 被动技能
    ASTROLOGY,           // 占星
    GEM,                 // 宝石
    REFINED,             // 炼魂
    WING,                // 翅膀
    GUARDIAN,            // 魔灵
    MAYA,                // 魔力
    TEMPLE,              // 强化
    SUPPLICATION,        // 古神祈福
    ARTIFACT,            // 龙王秘宝属性加成
    TEMPLE_EXT,          //洗练
    DRESS,               //时装
    ROLET_TITLE,        //爵位系统加成
    STATIC,              // 静态属性加成
	// 龙相关加成属性
    PET_ADD,             // 龙属性加成
    // 动态Buff
    BUFF,                // 动态Buff提示
    // 动态属性最终加成值
    FINAL,               // 最终加成值
    // 参与静态计算的最终加成值
    STATIC_FINAL,        // 静态最终加成值

    // ====== 以下为tips界面上须要做的比例属性
    // 参与静态比例属性计算
    SCALE_EQUIP,        
    /// <summary>
    /// The SCALE entries are the proportional versions of the sources above.
    /// </summary>
    SCALE_GEM,
    SCALE_WING,
    SCALE_ASTROLOGY,
    SCALE_REFINED,
    SCALE_MAYA,
    SCALE_TEMPLE,
    SCALE_PSKILL,
    /// <summary>
    /// This value follows the current pet on the interaction stack.
    /// </summary>
    SCALE_PET_ADDON,    // 带对应的宠物属性的加成(受交互栈里的当前宠物的信息影响)
    SCALE_SUPPLICATION,     
    SCALE_ARTIFACT,
    SCALE_TEMPLE_EXT,
    SCALE_ROLE_TITLE,
    SCALE_FINAL,
    SCALE_DRESS,

	// 属性来源总数
	TYPE_NUM,
};
