/*
 * Show finds an active T or makes one on a new GameObject, then calls Enter on it.
 */
using UnityEngine;

public class PopupInstance<T> where T : UpdatePopup
{
	public static T Show()
	{
		T popup = UnityEngine.Object.FindObjectOfType<T>();
		if (popup == null)
		{
			popup = new GameObject(typeof(T).Name).AddComponent<T>();
		}
		popup.Enter();
		return popup;
	}
}
