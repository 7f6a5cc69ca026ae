/// <summary>
/// Each VIP text has argument slots: slot 0 is the message, and slot 1 is the VIP level required
/// before buying opens.
/// </summary>
public enum E_CLI_VIP
{

	VIP_NOT_ENOUGHT = 1040030,	/* vip_level_limit */  		
	/* NOT_ENOUGHT[0] 当前VIP等级不足					*/

	VIP_NOT_ENOUGH_FOR_BUYING = 1040031,/* vip_level_limit */  		
	/* NOT_ENOUGH_FOR_BUYING[0] 达到VIP[1]级以后开放购买				*/

	IMPROVE_VIP_USE_RED_CSYSTAL = 1040032,
}
