public enum EClientSpacePos
{
    /// <summary>
    /// These values are positions in the local settings store, not a sequence. Positions 1, 2, 9
    /// and 11 have no member. Changing a value makes a setting read another setting's stored data.
    /// </summary>
    Unknow = -1,            //未知
    GuideAchieved = 0,      //完成新手引导
    Inited = 3,             //已初始化
    SFXEnabled = 4,         //声效开启
    VoiceEnabled = 5,       //声音开启
    MusicEnabled = 6,       //音乐开启
    HighQuality = 7,        //画质设置为高
    ShowRemotePlayer = 8,   //显示其他玩家
    BranchGuideAchieved = 10,//是否完成支线的引导了
    IsCompletedLocalPvp = 12,//是否已完成本服PVP
}
