/*
 * Sets one shared limit of 16384 bytes for UDP receive buffers, send buffers and single
 * asynchronous transfers.
 */
namespace Com.Game.Net
{
    internal enum AsynchUdpConst
    {
        AUC_MAX_RECV_BUFFER_SIZE = 16384,  // 最大接受报文量
        AUC_MAX_SEND_BUFFER_SIZE = 16384,  // 最大发送报文量
        AUC_ONE_ASYNCH_RECV_SIZE = 16384,  // 一次异步接受量
        AUC_ONE_ASYNCH_SEND_SIZE = 16384,  // 一次异步发送量
    }
}
