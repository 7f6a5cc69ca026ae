// Plain stand-in for the visual-effects library's curve animation component: the effects play
// nothing here, and the project only reaches the component's transform.
using UnityEngine;

public class NcCurveAnimation : MonoBehaviour { }
