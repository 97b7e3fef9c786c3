/*
 * Wraps Adbrix: init reports the application start, and startSession begins a session.
 */
namespace Selberix
{
    public class PLAdbrix
    {
        public void init()
        {
            Adbrix.StartApplication();
        }

        public void startSession()
        {
            Adbrix.StartSession();
        }
    }
}
