/// <summary>
/// Account change results in the 69700 block, where 69700 means success.
/// </summary>
public enum AlterAccountRst
{
    AlterAccount_Succeed = 69700,            //成功
    AlterAccount_OldAccountInvalid = 69701,  //原账号无效
    AlterAccount_NewAccountDup = 69702,      //新账号重复
}
