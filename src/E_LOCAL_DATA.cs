/// <summary>
/// The order fixes each key's number; reordering would read saved settings under the wrong key.
/// </summary>
public enum E_LOCAL_DATA
{
    ver,            // 查询服务端版本信号 已经使用 服务器列表界面
    account,        // 账户 已经使用 登陆界面
    password,       // 密码 已经使用 登录界面
    server_url,     // 服务器源码迭代 已经使用 进入故事界面
    needupdate_list,// 测试服版本更新选择
    mapPreload_status,  // 检查地图城镇预设载入状态 判断是否载入城镇地图的(npc，怪物预设体)
    selected_role,  // 选择的英雄名字
    mapPreloadEquip_status, // 判断游戏角色的外装是否有成功加载过
    login_count,    // 玩家登陆游戏的次数 供sdk使用的
    guest_account,  // 游客账户
    guest_password, // 游客密码
    server_port,    // 服务器端口
    server_idx,     // 选择的服务器索引
    th_name,        // TH 游客账户名
    th_psw,         // TH 游客账户密码
    bind_msg_sended,// play 账号绑定信息发送标志
    game_center_id, // iosGameCenter 上一次保存的GameCenterID
    guest_list,
};
