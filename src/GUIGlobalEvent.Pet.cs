using System.Collections.Generic;

public partial class GUIGlobalEvent
{
    /// <summary>The revenge list for the pet screen, whole, each time it changes.</summary>
    public void InitPetRevengeList(List<PetRevengeData> lstData)
    {
        if (OnInitPetRevengeList != null)
        {
            OnInitPetRevengeList(lstData);
        }
    }
}
