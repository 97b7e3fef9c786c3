/*
 * ShowScene loads the named scene by calling Application.LoadLevel.
 */
using UnityEngine;

public class Scene
{
	public static void ShowScene(string sceneName)
	{
		Application.LoadLevel(sceneName);
	}
}
