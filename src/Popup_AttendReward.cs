/// <summary>
/// An UpdatePopup that carries an Attend flag, which setAttend stores exactly as given.
/// </summary>
public class Popup_AttendReward : UpdatePopup
{
	public bool Attend;

	public void setAttend(bool isAttend)
	{
		Attend = isAttend;
	}
}
