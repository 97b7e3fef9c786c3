/// <summary>
/// Instance creates one T on the first read and returns that same T afterwards.
/// </summary>
public class SingleInstance<T> where T : class, new()
{
	private static T _Instance;

	public static T Instance
	{
		get
		{
			if (_Instance == null)
			{
				_Instance = new T();
			}
			return _Instance;
		}
	}
}
