/*
 * Forwards mall and store setup and body-part quality results to the handlers subscribed to the
 * matching delegates. Each method checks its delegate for null first, so a call with no subscriber
 * does nothing.
 */
using System.Collections.Generic;

public partial class GUIGlobalEvent
{
    public void InitMallType(E_ItemMallType mallType, E_StoreSubType subType, int page)
    {
        if (OnInitMallType != null)
            OnInitMallType(mallType, subType, page);
    }

    public void InitStoreData(List<ItemMallData> lstStoreData, E_ItemMallType mallType)
    {
        if (OnInitStoreData != null)
            OnInitStoreData(lstStoreData, mallType);
    }

    public void MayaInitBodyData(MayaBodyPartData[] datas)
    {
        if (OnMayaInitBodyData != null)
            OnMayaInitBodyData(datas);
    }

    /// <summary>
    /// The flag, quality and both indices are passed through unchecked, so any range checks belong
    /// to the handler.
    /// </summary>
    public void MayaUpdateQualityRst(bool rst, MayaQuality color, int partIndex, int holeIdx)
    {
        if (OnMayaUpdateQualityRst != null)
            OnMayaUpdateQualityRst(rst, color, partIndex, holeIdx);
    }
}
