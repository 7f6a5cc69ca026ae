using UnityEngine;

/// <summary>
/// The Maya screen: five body parts of six energy holes each; a hole shows its quality colour,
/// a body part slot its quality tiers; clicking a hole asks to raise its quality.
/// </summary>
public class MayaUI : UILogicBase<MayaUI>
{
	public MayaAccessor m_accessor;
	public MayaBodyPartData[] BodyPartDatas;

	/// <summary>The properties the property slots stand for, by the slot's name.</summary>
	public E_PROPERTY[] EProperty = new E_PROPERTY[] { E_PROPERTY.ATK, E_PROPERTY.DEF, E_PROPERTY.MAX_HP, E_PROPERTY.CRI, E_PROPERTY.CRI_ADD, E_PROPERTY.HIT, E_PROPERTY.DODGE, E_PROPERTY.EX_HIT_RATE };

	public MayaVisitor[] ArrEnergyHoleVisitor
	{
		get { return m_accessor.m_holeVisitors; }
	}

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMaya; }
	}

	protected override void InitMenuProc()
	{
		m_accessor = uiCtrlObj.GetComponent<MayaAccessor>();
		UIEventListener.Get(m_accessor.m_closeBtn).onClick = go => Hide(true);
		GUIGlobalEvent.Instance().OnMayaInitBodyData += OnMayaInitBodyData;
		GUIGlobalEvent.Instance().OnMayaUpdateQualityRst += OnMayaUpdateQualityRst;
		GUIGlobalEventHandler.Instance().MayaDataReq();
	}

	protected override void DestroyMenuProc()
	{
		GUIGlobalEvent.Instance().OnMayaInitBodyData -= OnMayaInitBodyData;
		GUIGlobalEvent.Instance().OnMayaUpdateQualityRst -= OnMayaUpdateQualityRst;
	}

	void OnMayaInitBodyData(MayaBodyPartData[] datas)
	{
		BodyPartDatas = datas;
		Refresh();
	}

	void OnMayaUpdateQualityRst(bool rst, MayaQuality color, int partIndex, int holeIdx)
	{
		if (!rst)
			return;
		BodyPartDatas[partIndex].energyHoles[holeIdx].quality = color;
		Refresh();
	}

	/// <summary>Each hole's view gets its part and hole, a click that asks to raise its quality,
	/// and its frame in its quality colour (hidden while locked); each part slot gets its part's
	/// data and the best quality among its holes; each property slot is named by its property's index.</summary>
	void Refresh()
	{
		for (int i = 0; i < m_accessor.m_holeVisitors.Length; i++)
		{
			MayaVisitor visitor = m_accessor.m_holeVisitors[i];
			visitor.m_partIndex = i / 6;
			visitor.Index = i % 6;
			UIEventListener.Get(visitor.gameObject).onClick = go => GUIGlobalEventHandler.Instance().MayaUpdateQualityReq(visitor.m_partIndex, visitor.Index);
			MayaBodyPartData part = BodyPartDatas[visitor.m_partIndex];
			if (part == null)
				continue;
			MayaEnergyHole hole = part.energyHoles[visitor.Index];
			visitor.sprites[0].enabled = !hole.isLock;
			visitor.sprites[0].color = GetColor(hole.quality);
		}
		for (int i = 0; i < BodyPartDatas.Length; i++)
		{
			MayaTipSlot slot = m_accessor.m_partSlots[i];
			slot.partIndex = i;
			slot.bodyPartData = BodyPartDatas[i];
			slot.activeQuality = MayaQuality.MQ_WHITE;
			if (slot.bodyPartData == null)
				continue;
			foreach (MayaEnergyHole hole in slot.bodyPartData.energyHoles)
				if (hole.quality > slot.activeQuality)
					slot.activeQuality = hole.quality;
		}
		for (int i = 0; i < EProperty.Length; i++)
			m_accessor.m_propSlots[i].gameObject.name = i.ToString();
	}

	public Color GetColor(MayaQuality quality)
	{
		switch (quality)
		{
			case MayaQuality.MQ_GREEN: return Color.green;
			case MayaQuality.MQ_BLUE: return Color.blue;
			case MayaQuality.MQ_PURPLE: return new Color(0.63f, 0.13f, 0.94f);
			case MayaQuality.MQ_ORANGE: return new Color(1f, 0.5f, 0f);
			default: return Color.white;
		}
	}

	public string GetPropertyName(E_PROPERTY property)
	{
		return property.ToString();
	}
}
