/*
 * Exposes a shop item table, contribution and refresh time labels, and a press display root.
 */
using UnityEngine;

public class UnionShopCom : MonoBehaviour
{
    public UITableEX m_shop_ItemsEX;
    public UILabel m_shop_contribution;
    public UILabel m_shop_refreshTime;

    public Transform m_pressShowRoot;
}
