/*
 * Keeps a static list of SceneUI entries. Add appends even duplicates, and Remove drops only the
 * first match.
 */
using System.Collections.Generic;

public class GlobalNavigation
{
	public static readonly List<SceneUI> SceneUIList = new List<SceneUI>();

	public static void Add(SceneUI sceneUI)
	{
		SceneUIList.Add(sceneUI);
	}

	public static void Remove(SceneUI sceneUI)
	{
		SceneUIList.Remove(sceneUI);
	}
}
