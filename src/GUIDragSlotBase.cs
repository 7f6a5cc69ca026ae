/*
 * Base component for slots whose items can be dragged between slots. A drag takes the item out of
 * its slot into the static s_DragItem and records that slot in s_lastGUIItemSlot. Dropping onto
 * another slot swaps the items through the subclass's Replace, but only after both slots'
 * CanReplace agree. Releasing the press returns the held item to the source slot via Resume.
 * Because the two statics are shared by every slot, they describe a single drag at a time. A
 * coroutine that runs every frame redraws the icon whenever the item reference changes.
 */
using System;
using System.Collections;
using UnityEngine;

public abstract class GUIDragSlotBase : MonoBehaviour
{
	public UISprite   m_Icon;
	public UISprite[] m_backgrounds;

	private DragItemBase _item;
	public DragItemBase m_item {
		get { return _item; }
		// Assigning the same reference again is ignored, so ItemValueChangeEvent fires only on a
		// real change.
		set {
			if (_item != value) {
				_item = value;
				ItemValueChangeEvent(value);
			}
		}
	}
	/// <summary>
	/// Item currently on the cursor; null means no drag is in progress.
	/// </summary>
	public static DragItemBase s_DragItem;
	protected static GUIDragSlotBase s_lastGUIItemSlot;

    public bool enableDrag = true;
	
	protected DragItemBase m_lastItem;
	
	/// <summary>
	///替换物品
	/// </summary>
	protected abstract DragItemBase Replace(DragItemBase item);  //_item中有物品，继续替换则返回_item中的旧物品,_item中没有物品则为null
	protected abstract bool CanReplace(DragItemBase item);

	[HideInInspector]
	protected bool m_twiceReplace = true;
	
	protected virtual void OnClick()
	{
		
	}

	protected void OnEnable()
	{
		// The coroutine is restarted on every enable, because OnDisable stops all coroutines.
		StartCoroutine(UpdateSlot());
	}

	void OnDisable()
	{
		StopAllCoroutines();
	}

	IEnumerator UpdateSlot()
	{
		for (;;) {
			SlotUpdate();
			yield return null;
		}
	}
	/// <summary>
	/// 滑动
	/// </summary>
	protected virtual bool OnPress(bool isPress)
	{
        if (!enableDrag)
        {
            return false;
        }
		// On release with an item held, the item goes back to the source slot; with nothing held,
		// the method reports false.
		if (!isPress) {
			if (s_DragItem == null) {
				return false;
			}
			this.Resume();
		}
		return true;
	}

	protected virtual void OnDrag(Vector2 delta)   //从这里启动
	{
        if (!enableDrag)
        {
            return;
        }
		// A drag starts only when nothing is held yet and this slot has an item.
		if (s_DragItem == null && m_item != null) {
			// Lets NGUI drop the click notification once the touch has moved, so a drag does not
			// also count as a click.
			UICamera.currentTouch.clickNotification = UICamera.ClickNotification.BasedOnDelta;
			s_DragItem = this.Replace(null);            //下层开始取物品, 把_item设为null
			s_lastGUIItemSlot = this;
			this.UpdateCursor();
		}
	}

	/// <summary>
	/// Swaps items between this slot and _dropSlot directly, without touching the cursor statics.
	/// An empty _dropSlot, or either CanReplace refusing, leaves both slots unchanged.
	/// </summary>
	public virtual bool Drop(GUIDragSlotBase _dropSlot)
	{
		DragItemBase dropItem = _dropSlot.m_item;
		if (dropItem == null) { //下层为null
			return false;
		}

		if (!this.CanReplace(dropItem)) {
			return false;
		}
		
		if (!_dropSlot.CanReplace(this.m_item)) {
			return false;
		}
		
		DragItemBase new_item = this.Replace(dropItem);  //上下层交换，上层_item=dropitem, 返回自己item
		_dropSlot.Replace(new_item);    //下层_item=new_item, 返回原来的_item
		return true; //替换完成
	}

	/// <summary>
	/// 拖放
	/// </summary>
	protected virtual bool OnDrop(GameObject go)
	{
        if (!enableDrag)
        {
            return false;
        }
		if (s_lastGUIItemSlot == null) {
			return false;
		}
		
		// Reads the source slot's current item rather than s_DragItem; if the source slot is
		// empty, the drop is rejected.
		DragItemBase dropItem = s_lastGUIItemSlot.m_item;
		if (dropItem == null) { //null item
			return false;
		}

		if (!this.CanReplace(dropItem)) {
			// A refusal also forgets the source slot, so a later Resume finds no slot and does
			// nothing.
			s_lastGUIItemSlot = null;
			return false;
		}
		
		if (!s_lastGUIItemSlot.CanReplace(this.m_item)) {
			s_lastGUIItemSlot = null;
			return false;
		}
		
		DragItemBase new_item = this.Replace(dropItem);
		if (m_twiceReplace) {
			s_lastGUIItemSlot.Replace(new_item);
		}
		return true; //成功
	}

	protected virtual void Resume()
	{
		if (s_lastGUIItemSlot != null) {
			// The held item becomes whatever Replace hands back, so the cursor updates to that
			// item or clears when it is null.
			s_DragItem = s_lastGUIItemSlot.Replace(s_DragItem);
			this.UpdateCursor();
		}
	}

	protected virtual void UpdateCursor()
	{
		if (s_DragItem != null) {
			UICursor.Set(s_DragItem.IconAtlas, s_DragItem.IconName, s_DragItem.ItemColor, UICursor.E_Type.Sprite);
		} else {
			UICursor.Clear();
		}
	}

	protected virtual void SlotUpdate()
	{
		// Compares references with the item seen on the last frame, so the icon is rebuilt once
		// per change; an item without an atlas hides the icon.
		if (m_item != m_lastItem) {
			m_lastItem = m_item;
			this.OnSlotUpdate();
			if (m_Icon != null) {
				if ((this.m_item == null)	|| (this.m_item.IconAtlas == null)) {
					m_Icon.enabled = false;
					return;
				}
				m_Icon.enabled = true;
				m_Icon.atlas = m_item.IconAtlas;
				m_Icon.spriteName = m_item.IconName;
				m_Icon.MakePixelPerfect();
			}
		}
	}

	protected virtual void OnSlotUpdate()
	{
	
	}

	public abstract int SlotIndex
	{
		get;
	}

	public static void ClearS_lastGUIItemSlot() {
		s_lastGUIItemSlot = null;
	}

	protected virtual void ItemValueChangeEvent(DragItemBase item)
	{
		
	}
}
