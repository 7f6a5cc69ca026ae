/*
 * Holds the simulated cursor transform that GamepadUI moves.
 */
using UnityEngine;

public class GamepadAccessor : UIAccessorBase {
	public Transform m_simCursor;
}
