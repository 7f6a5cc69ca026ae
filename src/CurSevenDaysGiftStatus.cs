/// <summary>
/// Three gift states numbered 0 to 2, with No_Rev_SevenDaysGift as the zero default.
/// </summary>
public enum CurSevenDaysGiftStatus
{
    No_Rev_SevenDaysGift = 0,
    Can_Rev_SevenDaysGift = 1,
    Already_Rev_SevenDaysGift = 2
}
