// Plain stand-in for the Facebook and platform sign-in bridge: no such service is had here, so a
// sign-in never completes and the user stays not signed in.
public class ThailandFaceBook
{
    public static readonly ThailandFaceBook instance = new ThailandFaceBook();

    /// <summary>Whether the account is bound to the platform; nothing binds it here.</summary>
    public bool isBindPlatform;

    /// <summary>Calls a method of the native side; none is there to answer.</summary>
    public void Call(string method, string param) { }

    /// <summary>Starts a sign-in with the named platform; it answers not signed in.</summary>
    public void Login(string platform) { isBindPlatform = false; }
}
