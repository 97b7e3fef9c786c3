/*
 * Gives the component's GameObject through cachedGameObject, which reads gameObject on each call.
 */
using UnityEngine;

public class Common_Cached : MonoBehaviour
{
	public GameObject cachedGameObject
	{
		get
		{
			return gameObject;
		}
	}
}
