// Plain stand-in for the Unity engine, with only what src/SwiftSDK.cs uses. It is no engine: in
// Unity the player sets the platform; here whoever plays the player (the example, a test) sets it.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        IPhonePlayer
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
    }
}
