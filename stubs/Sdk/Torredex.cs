// Plain stand-in for the torredex voice-chat SDK: the types that the project's listeners extend
// and take, with no members beyond what they name.
namespace torredex
{
    public interface TorredexListener { }

    public enum TorredexStatusCode { Success, Failure }

    public class TorredexMessage { }

    public class TorredexRoom { }

    public class TorredexUser { }
}
