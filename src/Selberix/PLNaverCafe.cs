/*
 * The constructor initializes GLink from GLinkConfig's cafe and Naver login settings. The show
 * methods then open the cafe's home, events or notices page.
 */
namespace Selberix
{
    public class PLNaverCafe
    {
        public PLNaverCafe()
        {
            GLink.Init(GLinkConfig.CafeId, GLinkConfig.NaverLoginClientId, GLinkConfig.NaverLoginClientSecret);
        }

        public void showHome()
        {
            GLink.ExecuteHome();
        }

        public void showEvent()
        {
            GLink.ExecuteEvent();
        }

        public void showNotice()
        {
            GLink.ExecuteNotice();
        }
    }
}
