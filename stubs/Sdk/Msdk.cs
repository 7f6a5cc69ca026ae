// Plain stand-in for the social SDK's types that the friends' info requests name: the command
// tagged onto a request and the tag a reply carries back. The SDK itself isn't had here.
namespace AppDll
{
    /// <summary>The kind of a friends' info request, tagged onto it as a number.</summary>
    public enum MSDKMsgCmd
    {
    }
}

namespace WorldSpace
{
    /// <summary>A reply's tag: the msdkExtInfo the request carried.</summary>
    public class MsdkExtInfo_Detail
    {
        public string msdkExtInfo;
    }
}
