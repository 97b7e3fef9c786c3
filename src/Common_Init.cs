/*
 * Passes Unity's Awake, Start and OnDestroy messages to the virtual onInit, onStart and onExit, so
 * subclasses hook these stages by overriding them.
 */
using UnityEngine;

public class Common_Init : Common_Cached
{
	private void Awake()
	{
		onInit();
	}

	private void Start()
	{
		onStart();
	}

	private void OnDestroy()
	{
		onExit();
	}

	protected virtual void onInit()
	{
	}

	protected virtual void onStart()
	{
	}

	protected virtual void onExit()
	{
	}
}
