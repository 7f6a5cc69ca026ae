/*
 * Two NGUI-style press handlers and the data they read. MayaSlot, when pressed, maps its
 * GameObject name to a property, collects every energy-hole view whose hole carries that property,
 * and lights them with the scaled value while the press lasts. MayaTipSlot fills and shows a
 * four-line tip for a body part's bonus per quality tier, highlighting the active tier. Both read
 * shared state from the MayaUI singleton: BodyPartDatas, the flat ArrEnergyHoleVisitor array and
 * the tip accessor.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


public class MayaSlot : MonoBehaviour
{
    /// <summary>
    /// 对应属性
    /// </summary>
    private E_PROPERTY m_matchProp;
    /// <summary>
    /// 对应能量孔视图
    /// </summary>
    private List<MayaVisitor> m_matchHoleVisitor = new List<MayaVisitor>();

    void OnPress(bool isPress)
    {
        int index;
        // The slot's name must parse as an integer index into EProperty; otherwise the previous
        // property and match list are kept and re-lit.
        if (int.TryParse(gameObject.name, out index))
        {
            m_matchProp = ComponentSingleton<MayaUI>.Ins.EProperty[index];

            //寻找匹配属性的能量孔
            FindMathchEnergyHole(m_matchProp);
        }

        //发光能量孔
        PropPressed(isPress);

        //背光激活
        gameObject.GetComponent<UIVisitor>().sprites[1].enabled = isPress;
    }

    private void FindMathchEnergyHole(E_PROPERTY eProperty)
    {
        // The list is rebuilt on each press so holes from a previously selected property are not
        // highlighted.
        m_matchHoleVisitor.Clear();

        MayaBodyPartData[] bodypartDatas = ComponentSingleton<MayaUI>.Ins.BodyPartDatas;
        if (null == bodypartDatas)
            return;

        for (int i = 0; i < bodypartDatas.Length; i++)
        {
            MayaBodyPartData bodyDataTemp = bodypartDatas[i];

            if (bodyDataTemp == null || bodyDataTemp.energyHoles == null)
                continue;

            for (int j = 0; j < bodyDataTemp.energyHoles.Length; j++)
            {
                MayaEnergyHole enegeryHole = bodyDataTemp.energyHoles[j];
                if (enegeryHole == null || enegeryHole.attrItem == null) continue;
                MayaAttributeItem[] energyAttributs = enegeryHole.attrItem;
                for (int k = 0; k < energyAttributs.Length; k++)
                {
                    if (energyAttributs[k].eAtt == eProperty)
                    {
                        // Views are stored flat, six per body part, so part i hole j maps to
                        // i*6+j; for example, part 2 hole 3 is view 15. A hole with the property
                        // in two attribute items is added twice.
                        m_matchHoleVisitor.Add(ComponentSingleton<MayaUI>.Ins.ArrEnergyHoleVisitor[i*6 + j]);
                    }
                }
            }
        }

    }

    private void PropPressed(bool isPress)
    {
        E_PROPERTY key_Att = E_PROPERTY.NONE;
        MayaAttributeItem matchAttItem = null;
        int showValue = 0;

        foreach (var visitor in m_matchHoleVisitor)
        {
            // Highlight sprite 2 and value label 0 are shown only while pressed and hidden on
            // release.
            visitor.sprites[2].enabled = isPress;
            visitor.labels[0].enabled = isPress;

            // The attribute is looked up again from the view's own part and hole indices, taking
            // the first item whose property equals the selected one.
            matchAttItem = ComponentSingleton<MayaUI>.Ins.BodyPartDatas[visitor.m_partIndex].energyHoles[visitor.Index].attrItem.FirstOrDefault(x => x.eAtt == m_matchProp);

            // The raw value is converted to its display scale for the Maya type before being shown
            // as an integer.
            showValue = (int)PropertyForShow.scaleProperty(matchAttItem.value, E_PropertyScaleType.MAYA, (uint)matchAttItem.eAtt);
            visitor.labels[0].text = showValue.ToString();
        }
    }

}

public class MayaTipSlot : MonoBehaviour
{
    public int partIndex=0;
    public MayaBodyPartData bodyPartData = null;
    public MayaQuality activeQuality = MayaQuality.MQ_WHITE;


    void OnPress(bool isPress)
    {
        if (isPress)
        {
            // 计算属性变化文字
            string propertyName = ComponentSingleton<MayaUI>.Ins.GetPropertyName(bodyPartData.eAddtionAtt);
            // Tip labels 0–3 hold the green, blue, purple and orange bonus lines in that order.
            ComponentSingleton<MayaUI>.Ins.m_accessor.m_tip_lbl[0].text = string.Format(GUIHelper.ParseStringTable(1050565), propertyName, bodyPartData.AddtionAttValueGreen);
            ComponentSingleton<MayaUI>.Ins.m_accessor.m_tip_lbl[1].text = string.Format(GUIHelper.ParseStringTable(1050566), propertyName, bodyPartData.AddtionAttValueBlue);
            ComponentSingleton<MayaUI>.Ins.m_accessor.m_tip_lbl[2].text = string.Format(GUIHelper.ParseStringTable(1050567), propertyName, bodyPartData.AddtionAttValuePurple);
            ComponentSingleton<MayaUI>.Ins.m_accessor.m_tip_lbl[3].text = string.Format(GUIHelper.ParseStringTable(1050568), propertyName, bodyPartData.AddtionAttValueOrange);

            // Quality minus one selects the tip label for the active tier; for example, a quality
            // whose value is 3 colors label 2.
            int index = (int)activeQuality - 1;

            // All four lines are greyed first so only the active tier stays colored after repeated
            // presses.
            for (int i = 0; i < 4; i++)
            {
                ComponentSingleton<MayaUI>.Ins.m_accessor.m_tip_lbl[i].color = Color.gray;
            }

            // White has no tip line, so it leaves every line grey.
            if (activeQuality != MayaQuality.MQ_WHITE && index >= 0)
            {
                ComponentSingleton<MayaUI>.Ins.m_accessor.m_tip_lbl[index].color = ComponentSingleton<MayaUI>.Ins.GetColor(activeQuality);
            }

            GUIHelper.ShowTransform(ComponentSingleton<MayaUI>.Ins.m_accessor.m_tipObj.transform);
        }
        else
        {
            GUIHelper.HideTransform(ComponentSingleton<MayaUI>.Ins.m_accessor.m_tipObj.transform);
        }
    }

    /// <summary>
    /// Starts an alpha tween on the tip object over the given time, then yields for one frame.
    /// </summary>
    IEnumerator ShowAnim(float time, float alpha)
    {
        TweenAlpha.Begin(ComponentSingleton<MayaUI>.Ins.m_accessor.m_tipObj, time, alpha);

        yield return null;
    }



}


/// <summary>
/// 身体属性数据
/// </summary>
public class MayaBodyPartData
{
    // 初始化等级 
    public int level = 0;
    // 解锁标示
    public bool IsLock;
    // 身体部件附加属性
    public E_PROPERTY eAddtionAtt = E_PROPERTY.NONE;
    // 附加属性的加成
    public int AddtionAttValueOrange = 0;
    public int AddtionAttValuePurple = 0;
    public int AddtionAttValueBlue = 0;
    public int AddtionAttValueGreen = 0;
    // 每个身体部件有6个能量孔
    public MayaEnergyHole[] energyHoles = new MayaEnergyHole[6];
}

/// <summary>
/// 能量孔的数据
/// </summary>
public class MayaEnergyHole
{
    // 品质
    public MayaQuality quality = MayaQuality.MQ_WHITE;
    // 等级
    public int level = 0;
    // 是否解锁
    public bool isLock;
    // 获得经验
    public int exp = 0;
    // 再次获得所需的经验
    public int firstNeedSeeing = 0;
    // 升级所需的魔玛石（一级后消耗魔玛石）
    public int needMayaStone = 0;
    // 升级所需要经验
    public int ChangeNeedSeeing = 0;
    // 属性
    public MayaAttributeItem[] attrItem;
}

/// <summary>
/// 属性Item
/// </summary>
public class MayaAttributeItem
{
    public E_PROPERTY eAtt;
    public int value;
    public int maxValue;

    public MayaAttributeItem(E_PROPERTY _eProperty, int _value, int _maxValue)
    {
        eAtt = _eProperty;
        value = _value;
        maxValue = _maxValue;
    }

    public MayaAttributeItem()
    {

    }
}

/// <summary>
/// 角度范围
/// </summary>
public struct AngleRegion
{
    /// <summary>
    /// Start and end of an angle range.
    /// </summary>
    public float from;
    public float to;

    public AngleRegion(float _from, float _to)
    {
        from = _from;
        to = _to;
    }
}
