/// <summary>
/// Opens the chat popup by finding or creating a Popup_Chat, then calling Enter on it.
/// </summary>
public class ChatManager
{
	public static void Show()
	{
		PopupInstance<Popup_Chat>.Show();
	}
}
