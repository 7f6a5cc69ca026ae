/// <summary>
/// Mail prompts use the 1011 block.
/// </summary>
public enum E_CLI_MAIL_MSG
{
	WILL_DELETE_MAIL = 1011001,		//您确定要删除该封邮件吗
    MAIL_FULL_TIP = 1011002,		//邮件已满，请先清理部分邮件
    AUTO_BUY_FAIL = 1011003,		//自动购买失败
}
