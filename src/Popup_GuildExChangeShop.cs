/// <summary>
/// An UpdatePopup with no members of its own; it registers with PopupManager while it lives.
/// </summary>
public class Popup_GuildExChangeShop : UpdatePopup
{
}
