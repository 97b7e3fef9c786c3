/*
 * UpdatePopups add themselves here on init and leave on destroy. FocusPopupUpdate re-enters the
 * last one added, and does nothing when the list is empty.
 */
using System.Collections.Generic;

public class PopupManager : SingleInstance<PopupManager>
{
	public int DefaultDepth = 10;

	private List<UpdatePopup> m_PopupStack = new List<UpdatePopup>();

	public void AddPopup(UpdatePopup popup)
	{
		m_PopupStack.Add(popup);
	}

	public void RemovePopup(UpdatePopup popup)
	{
		m_PopupStack.Remove(popup);
	}

	public void FocusPopupUpdate()
	{
		if (m_PopupStack.Count > 0)
		{
			m_PopupStack[m_PopupStack.Count - 1].Enter();
		}
	}
}
