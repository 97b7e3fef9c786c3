using UnityEngine;

public class NewIcon
{
	// Keeps when the key's new-list state is set again: now plus delaySeconds.
	public static void setNewListDelay(string key, int delaySeconds)
	{
		PlayerPrefs.SetString(key, SingleInstance<GameManager>.Instance.NowDate.AddSeconds(delaySeconds).Ticks.ToString());
	}
}
