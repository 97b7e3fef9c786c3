/// <summary>
/// Adds nothing to UpdatePopup; ChatManager.Show opens it through PopupInstance.
/// </summary>
public class Popup_Chat : UpdatePopup
{
}
