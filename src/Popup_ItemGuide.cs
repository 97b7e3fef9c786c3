/*
 * On destroy it first leaves PopupManager's list, then runs exitCallback if one is set.
 */
using System;

public class Popup_ItemGuide : UpdatePopup
{
	public const int LevelLimit = 10;

	public Action exitCallback;

	protected override void onExit()
	{
		base.onExit();
		if (exitCallback != null)
		{
			exitCallback();
		}
	}
}
