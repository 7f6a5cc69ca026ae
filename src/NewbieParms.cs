/*
 * Plain data bag for one newbie guide step in NewbieUI, holding target, arrow, message, layout
 * offsets, click callback and menu type.
 */
using UnityEngine;

public class NewbieParms
{
    public string targetName;
    public NewbieUI.E_ClickType clickType;
    public NewbieUI.E_OperationMode operaionMode;
    public NewbieUI.E_ArrowDir dir;
    public string msg;
    public Vector2 size;
    public Vector2 _offset;
    public Vector2 frameOffset;
    public EventDelegate.Callback callback;
    public NewbieUI.E_EquipRegion equipRegion;
    public GUIMenuConfig.E_UINameType curMenuType;
}
