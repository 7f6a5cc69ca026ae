// Small working replacement for NGUI's RealTime: time that runs when the game's time is paused;
// here the frame time.
using UnityEngine;

public static class RealTime
{
    public static float deltaTime { get { return Time.deltaTime; } }
}
