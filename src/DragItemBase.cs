/*
 * Abstract draggable item that supplies an index plus the atlas, sprite name and color used to
 * draw its icon.
 */
using System;
using UnityEngine;

public abstract class DragItemBase
{
	public virtual int Index{ get; set;}
	
	public abstract UIAtlas IconAtlas{ get; }
	
	public abstract string IconName{ get; }
	
	public abstract Color ItemColor{ get; }

}
