/*
 * Once at Start, moves each child label by the ratio of the background sprite's current size to
 * srcSize, so labels laid out for srcSize keep their relative place.
 */
using UnityEngine;

public class SacredRuinsBgAdaption : MonoBehaviour
{
    public UISprite m_background;
    public Vector2 srcSize;
    // Use this for initialization
    void Start()
    {
        UILabel[] labels = GetComponentsInChildren<UILabel>();
        // A width of 1200 against a srcSize.x of 800 gives an xScale of 1.5, which moves a label
        // at x 100 to x 150. Each label's z is reset to 0.
        float xScale = m_background.width / srcSize.x;
        float yScale = m_background.height / srcSize.y;

        if (labels != null)
        {
            for (int i = 0; i < labels.Length; i++)
            {
                UILabel lab = labels[i];
                lab.transform.localPosition = new Vector3(lab.transform.localPosition.x * xScale, lab.transform.localPosition.y * yScale, 0);
            }
        }
    }
}
