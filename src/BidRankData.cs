public class BidRankData
{
}
