/// <summary>
/// Solo report options are numbered 0 to 3 in declaration order.
/// </summary>
public enum EMobileSoloReportOption
{
    SOLO_REPORT_STATISTIC,
    SOLO_REPORT_STATISTIC_RANDOMHURT,
    SOLO_REPORT_STATISTIC_RANDOMHURT_RANDOMDIE,
    SOLO_REPORT_STATICTIC_ALLHURT,
};
