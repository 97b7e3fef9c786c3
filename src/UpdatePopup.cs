/*
 * Joins PopupManager's list on Awake and leaves it on destroy. Enter calls the overridable
 * onEnter, which PopupManager also triggers to refocus the top popup.
 */
using UnityEngine;

public class UpdatePopup : UIParent
{
	protected override void onInit()
	{
		base.onInit();
		SingleInstance<PopupManager>.Instance.AddPopup(this);
	}

	protected override void onExit()
	{
		base.onExit();
		SingleInstance<PopupManager>.Instance.RemovePopup(this);
	}

	protected virtual void onEnter()
	{
	}

	public void Enter()
	{
		onEnter();
	}
}
