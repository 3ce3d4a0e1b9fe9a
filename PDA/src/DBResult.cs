/*
 * Carries the outcome of a database call: a success flag, an integer result such as the rows
 * affected, and a message text for the caller to show.
 */
namespace PDA
{
    public class DBResult
    {
        private bool _Result;

        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _IntResult;

        public int IntResult
        {
            get { return _IntResult; }
            set { _IntResult = value; }
        }

        private string _Message;

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
    }
}
