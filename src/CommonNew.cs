/*
 * Shares one StringBuilder that is emptied on every read of StrBuilder, so any earlier text is
 * lost.
 */
using System.Text;

public class CommonNew
{
	private static StringBuilder m_StrBuilder = new StringBuilder();

	public static StringBuilder StrBuilder
	{
		get
		{
			m_StrBuilder.Length = 0;
			return m_StrBuilder;
		}
	}
}
