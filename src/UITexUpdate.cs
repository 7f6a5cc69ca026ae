/*
 * Copies its UITexture's material so that changes stay local, then pushes the amount field into
 * the shader's _BloodAmount whenever it differs from a lagging value.
 */
using UnityEngine;

/// <summary>
/// 刷新贴图材质的血量参数
/// </summary>
public class UITexUpdate : MonoBehaviour
{
    public float amount;

    private UITexture m_UITex;
    private Material m_UITexMt;
    private float starttime;
    private float speed;
    private float lastAmount = -1f;

    private void Start()
    {
        m_UITex = gameObject.GetComponent<UITexture>();
        m_UITexMt = m_UITex.material;
        m_UITexMt = Object.Instantiate(m_UITexMt);
        m_UITex.material = m_UITexMt;

        speed = 0.02f;
        starttime = Time.time;
    }

    private void Update()
    {
        if (lastAmount != amount)
        {
            ClamAmount();
            UpdateMt();
            // The material gets amount directly; lastAmount lerps toward it with t = 0.02 ×
            // seconds since Start, so updates continue until the two match. A step from -1 toward
            // 0.5 at 10 s gives -0.7.
            lastAmount = Mathf.Lerp(lastAmount, amount, (Time.time - starttime) * speed);

            // 强制刷新控件
            m_UITex.depth++;
            m_UITex.depth--;
        }
    }

    private void UpdateMt()
    {
        if (m_UITexMt != null)
            m_UITexMt.SetFloat("_BloodAmount", amount);
    }

    private void ClamAmount()
    {
        if (amount > 1f)
            amount = 1f;
    }

    private void OnDestroy()
    {
        if (m_UITexMt != null)
            Destroy(m_UITexMt);
    }
}
