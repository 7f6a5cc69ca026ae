/*
 * Relays billboard requests for NPCs and players to whichever screen has subscribed. Each method
 * calls its handler with its arguments unchanged and does nothing when no handler is set. Deletion
 * is keyed by an int id, while showing and hiding are keyed by the target Transform.
 */
using UnityEngine;

public partial class GUIGlobalEvent
{
    /// <summary>
    /// The event field is spelled OnAddNpcBillBoard, with a capital B.
    /// </summary>
    public void AddNpcBillboard(Camera gameCamera, Transform target, int npcID, string npcName, Vector3 nameColor, string hintIconName, float posOffset)
    {
        if (null != OnAddNpcBillBoard)
            OnAddNpcBillBoard(gameCamera, target, npcID, npcName, nameColor, hintIconName, posOffset);
    }

    public void DeleteNpcBillboard(int targetID)
    {
        if (null != OnDeleteNpcBillboard)
            OnDeleteNpcBillboard(targetID);
    }

    public void AddPlayerBillboard(Camera gameCamera, Transform target, string teamName, string playerName, string vipLv, int titleId)
    {
        if (null != OnAddPlayerBillboard)
            OnAddPlayerBillboard(gameCamera, target, teamName, playerName, vipLv, titleId);
    }

    public void ShowAndHidePlayerBillboard(Transform target, bool show)
    {
        if (null != OnShowAndHidePlayerBillboard)
            OnShowAndHidePlayerBillboard(target, show);
    }
}
