/// <summary>
/// Adds nothing to UpdatePopup, so it only registers with PopupManager while alive.
/// </summary>
public class Popup_Equip : UpdatePopup
{
}
