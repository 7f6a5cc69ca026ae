using System.Collections.Generic;

public partial class GUIGlobalEventHandler
{
	/// <summary>The revenge list as the server last gave it, with the entries it has sent since.</summary>
	private List<PetRevengeData> m_PetRevengeList = new List<PetRevengeData>();

	/// <summary>Asks the server for the revenge list: the players who plundered the pet's souls.</summary>
	public void RequestPetRevengeList()
	{
		NetworkProxy.SendMsg(new CGMobilePetRevengeListReq(), true);
	}

	/// <summary>
	/// One page of the revenge list: the first page starts the list again, an empty slot (seq id 0)
	/// is skipped, and the last page hands the whole list to the pet screen.
	/// </summary>
	public void OnPetRevengeListRst(GCMobilePetRevengeListRst msg)
	{
		if (msg.pageIndex == 0)
			m_PetRevengeList.Clear();
		foreach (PetRevengeInfo info in msg.revengeList)
		{
			if (info.seqId != 0)
				m_PetRevengeList.Add(new PetRevengeData(info));
		}
		if (msg.isLastPage)
			GUIGlobalEvent.Instance().InitPetRevengeList(m_PetRevengeList);
	}

	/// <summary>A new plunder of the pet's souls goes first in the list.</summary>
	public void OnPetRevengeNewItem(PetRevengeInfo info)
	{
		m_PetRevengeList.Insert(0, new PetRevengeData(info));
		GUIGlobalEvent.Instance().InitPetRevengeList(m_PetRevengeList);
	}

	/// <summary>The end of a revenge fight: a won one marks its entry avenged, and the fight hears the result.</summary>
	public void OnPetRevengeRst(GCMobilePetRevengeRst msg)
	{
		if (msg.revengeSucc)
		{
			PetRevengeData data = m_PetRevengeList.Find(x => x.seqId == msg.revengeSeqId);
			if (data != null)
			{
				data.hasRevenge = true;
				GUIGlobalEvent.Instance().InitPetRevengeList(m_PetRevengeList);
			}
		}
		GlobalEvent.Instance().PetRevengeRst(msg.revengeSucc, (int)msg.revengeSeqId, msg.soulFragmentId, msg.soulFragmentNum);
	}
}
