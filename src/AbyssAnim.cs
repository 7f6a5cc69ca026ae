/*
 * Exposes Disable, which deactivates the assigned spark object.
 */
using UnityEngine;

public class AbyssAnim : MonoBehaviour {

	public GameObject m_goSpark;

    public void Disable()
    {
        m_goSpark.SetActive(false);
    }

}
