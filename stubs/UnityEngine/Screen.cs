// Plain stand-in for the engine's Screen: the size of a 1280 by 720 screen.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }
}
