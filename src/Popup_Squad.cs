/// <summary>
/// An UpdatePopup that carries a ViewTab flag, which setViewTab stores exactly as given.
/// </summary>
public class Popup_Squad : UpdatePopup
{
	public bool ViewTab;

	public void setViewTab(bool isView)
	{
		ViewTab = isView;
	}
}
