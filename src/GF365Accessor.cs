/*
 * Holds the two buttons and the toggle sprite that GF365UI drives; the sprite starts hidden.
 */
using UnityEngine;

public class GF365Accessor : UIAccessorBase {

	public UIButton  AttendBt;
	public UIButton  FirstBt;
	public UISprite  ToggleSprite;

	private void Start()
	{
		ToggleSprite.enabled = false;
	}
	

}
