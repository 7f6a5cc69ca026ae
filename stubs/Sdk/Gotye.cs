// Plain stand-in for the gotye voice-chat SDK: the types that the project's listeners extend
// and take, with no members beyond what they name.
namespace gotye
{
    public interface GotyeListener { }

    public enum GotyeStatusCode { Success, Failure }

    public class GotyeMessage { }

    public class GotyeRoom { }

    public class GotyeUser { }
}
