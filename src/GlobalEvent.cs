/// <summary>
/// The game data events the screens and modes listen to.
/// </summary>
public class GlobalEvent : TSingleton<GlobalEvent>
{
	/// <summary>The recharge packs came; the recharge state (month card) came; the VIP total changed.</summary>
	public event System.Action OnRechargeListUpdateDelegate;
	public event System.Action OnRechargeSysInfoRstDelegate;
	public event System.Action<uint> OnVipTotalChargeChangeDelegate;

	public void RechargeListUpdate()
	{
		if (OnRechargeListUpdateDelegate != null)
			OnRechargeListUpdateDelegate();
	}

	public void RechargeSysInfoRst()
	{
		if (OnRechargeSysInfoRstDelegate != null)
			OnRechargeSysInfoRstDelegate();
	}

	public void VipTotalChargeChange(uint total)
	{
		if (OnVipTotalChargeChangeDelegate != null)
			OnVipTotalChargeChangeDelegate(total);
	}
}
