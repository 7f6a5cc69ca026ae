public class AchievementItem
{
}
