/*
 * Keeps the target store (Google by default), a scenario-tutorial flag, and NowDate, which is the
 * machine's local time.
 */
using System;

public class GameManager : SingleInstance<GameManager>
{
	public enum ENUM_STORE_PLATFORM
	{
		GOOGLE_STORE,
		APP_STORE,
		ONE_STORE,
		CULTURELAND_STORE,
	}

	public ENUM_STORE_PLATFORM GameStore = ENUM_STORE_PLATFORM.GOOGLE_STORE;

	public bool IsScenarioTutorialOn;

	public DateTime NowDate
	{
		get
		{
			return DateTime.Now;
		}
	}
}
