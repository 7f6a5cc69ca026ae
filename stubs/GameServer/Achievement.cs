// The server stand-in's achievements: each account's progress of each achievement condition
// (seeded with --achievement CONDITION:VALUE after the --account) and the achievements it claimed.
// An achievement of the client's table Config/achievement is finished when its condition's
// progress reaches its target; a claimed reward goes into the player's bag. Of a condition's tiers
// the list holds the lowest not claimed.
using System.Collections.Generic;
using System.Linq;

public partial class GameServer
{
    /// <summary>One account's progress by condition, and the achievements it claimed.</summary>
    public class AchievementState
    {
        public readonly Dictionary<int, int> Params = new Dictionary<int, int>();
        public readonly HashSet<int> Rewarded = new HashSet<int>();
    }

    readonly Dictionary<string, AchievementState> m_Achievements = new Dictionary<string, AchievementState>();

    /// <summary>Sets the progress of an achievement condition for the account.</summary>
    public void SetAchievementParam(string account, int condition, int value)
    {
        AchievementState state = StateOf(m_Achievements, account, () => new AchievementState());
        lock (state) state.Params[condition] = value;
    }

    /// <summary>The achievement's target: the first positive of param3, param2, param1.</summary>
    static int AchievementTarget(AchievementConfig cfg) { return cfg.param3 > 0 ? cfg.param3 : cfg.param2 > 0 ? cfg.param2 : cfg.param1; }

    /// <summary>The achievements listed: of each condition's tiers (rows alike but for their target),
    /// the lowest not claimed, or the last once all are claimed.</summary>
    static IEnumerable<AchievementConfig> ListedTiers(AchievementState state, IEnumerable<AchievementConfig> configs)
    {
        return configs.GroupBy(c => new { c.condition, p1 = c.param2 > 0 || c.param3 > 0 ? c.param1 : 0, p2 = c.param3 > 0 ? c.param2 : 0 })
            .Select(g => g.OrderBy(AchievementTarget).ToList())
            .Select(tiers => tiers.FirstOrDefault(c => !state.Rewarded.Contains(c.id)) ?? tiers.Last());
    }

    /// <summary>Whether the achievement is finished: its progress has reached its target.</summary>
    static bool AchievementEstablished(AchievementState state, AchievementConfig cfg)
    {
        int target = AchievementTarget(cfg);
        int progress;
        state.Params.TryGetValue(cfg.condition, out progress);
        return target > 0 && progress >= target;
    }

    IEnumerable<MsgBase> AnswerAchievement(ushort cmd, byte[] msg, ushort msgLen)
    {
        Dictionary<int, AchievementConfig> configs = AchievementManager.Instance().Configs;
        List<MsgBase> replies = new List<MsgBase>();
        AchievementState state = StateOf(m_Achievements, Player, () => new AchievementState());
        lock (state)
        {
            switch (cmd)
            {
                case CGMobileAchievementParamListReq.wCmd:
                    replies.Add(new GCMobileAchievementParamListPageBeginRst());
                    GCMobileAchievementParamListPageDataRst paramPage = null;
                    foreach (KeyValuePair<int, int> p in state.Params)
                    {
                        if (paramPage == null || paramPage.page.itemNum == paramPage.page.achievementParamListPage.Length)
                            replies.Add(paramPage = new GCMobileAchievementParamListPageDataRst());
                        AchievementParamStruct s = paramPage.page.achievementParamListPage[paramPage.page.itemNum++];
                        s.condition = p.Key;
                        s.param = p.Value;
                    }
                    replies.Add(new GCMobileAchievementParamListPageEndRst());
                    return replies;
                case CGMobileAchievementListReq.wCmd:
                    replies.Add(new GCMobileAchievementListPageBeginRst());
                    GCMobileAchievementListPageDataRst page = null;
                    foreach (AchievementConfig cfg in ListedTiers(state, configs.Values))
                    {
                        if (page == null || page.page.itemNum == page.page.achievementListPage.Length)
                            replies.Add(page = new GCMobileAchievementListPageDataRst());
                        AchievementStruct s = page.page.achievementListPage[page.page.itemNum++];
                        s.id = cfg.id;
                        s.isEstablished = AchievementEstablished(state, cfg) ? 1 : 0;
                        s.isRewarded = state.Rewarded.Contains(cfg.id) ? 1 : 0;
                    }
                    replies.Add(new GCMobileAchievementListPageEndRst());
                    return replies;
                case CGMobileAchievementGetRewardReq.wCmd:
                    CGMobileAchievementGetRewardReq req = new CGMobileAchievementGetRewardReq();
                    req.FromByteArray(msg, 0, msgLen);
                    GCMobileAchievementGetRewardRst rst = new GCMobileAchievementGetRewardRst();
                    rst.id = req.id;
                    AchievementConfig claimed;
                    if (!configs.TryGetValue(req.id, out claimed))
                        rst.result = (int)EAchievementReturnCode.Achievement_INVALID_ACHIEVEMENT;
                    else if (!AchievementEstablished(state, claimed))
                        rst.result = (int)EAchievementReturnCode.Achievement_NOT_ESTABLISHED;
                    else if (!state.Rewarded.Add(req.id))
                        rst.result = (int)EAchievementReturnCode.Achievement_ALREADY;
                    else
                    {
                        rst.result = (int)EAchievementReturnCode.Achievement_SUCCESS;
                        rst.reward = claimed.reward;
                        rst.rewardNum = claimed.rewardNum;
                        // The reward goes into the player's bag, whose changed list is sent.
                        MallState bag = Mall;
                        lock (bag)
                        {
                            int slot = BagSlot(bag, (uint)claimed.reward);
                            if (slot >= 0)
                            {
                                PutInBag(bag, slot, (uint)claimed.reward, (uint)claimed.rewardNum);
                                replies.Add(BagList(bag, slot / BagManager.BAG_SIZE));
                            }
                        }
                    }
                    replies.Add(rst);
                    return replies;
                default:
                    return null;
            }
        }
    }
}
