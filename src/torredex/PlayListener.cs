namespace torredex
{
    /// <summary>
    /// Callback contract an app implements to hear about voice message playback; each method
    /// reports a status code for the outcome.
    /// </summary>
    public interface PlayListener : TorredexListener
    {
        void onPlayStart(TorredexStatusCode code, TorredexMessage message);
        void onPlaying(TorredexStatusCode code, int position);
        void onPlayStop(TorredexStatusCode code);
        /// <summary>
        /// Raised when real-time playback starts in a room, naming the room and the speaking user.
        /// </summary>
        void onPlayStartReal(TorredexStatusCode code, TorredexRoom room, TorredexUser who);
    }
}
