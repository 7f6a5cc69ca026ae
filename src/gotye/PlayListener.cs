/*
 * Play-event callbacks, each with a status code: start with a message, position updates, stop, and
 * a start naming room and user.
 */
namespace gotye
{
    public interface PlayListener : GotyeListener
    {
        void onPlayStart(GotyeStatusCode code, GotyeMessage message);
        void onPlaying(GotyeStatusCode code, int position);
        void onPlayStop(GotyeStatusCode code);
        void onPlayStartReal(GotyeStatusCode code, GotyeRoom room, GotyeUser who);
    }
}
