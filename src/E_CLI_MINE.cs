/// <summary>
/// Holds one message id, 1041001, the prompt asking whether to buy a buff.
/// </summary>
public enum E_CLI_MINE{
    MINE_BUYBUF_MSG = 1041001,         //是否购买新矿眼buf
}
