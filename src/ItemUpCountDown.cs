/*
 * A countdown action of type ShopItemUp that starts its timer from dur and carries an item UID and
 * a UI visitor.
 */
using UnityEngine;

class ItemUpCountDown : CountDown
{
    public uint itemUID;
    public UIVisitor visitor;
    public ItemUpCountDown(int dur)
    {
        SetTimer(dur);
        type = ActionBase.Type.ShopItemUp;
        // 这里不做赋值外的操作了...
    }
}
