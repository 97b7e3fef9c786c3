public class AccountManager : MonoSingleInstance<AccountManager>
{
	public class PlayerLevel
	{
		public int Value = 1;
	}

	public class PlayerInfo
	{
		public long No;
		public PlayerLevel Level = new PlayerLevel();
	}

	// A new player until sign-in fills it.
	public PlayerInfo Player = new PlayerInfo();
}
