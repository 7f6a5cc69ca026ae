using UnityEngine;

/// <summary>The Android back key's handler object; GameStarter creates it once.</summary>
public class BackFunctionCrtl : MonoBehaviour
{
}
