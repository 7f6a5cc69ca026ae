/// <summary>
/// The game data events the screens and modes listen to.
/// </summary>
public class GlobalEvent : TSingleton<GlobalEvent>
{

	public delegate void BuyMallGoodsRstDelegate(bool auto, int result, uint goodId, uint goodCount);
	public event BuyMallGoodsRstDelegate OnBuyMallGoodsRst;

	public void BuyMallGoodsRst(bool auto, int result, uint goodId, uint goodCount)
	{
		if (OnBuyMallGoodsRst != null)
			OnBuyMallGoodsRst(auto, result, goodId, goodCount);
	}
}
