/*
 * Holds a function's ID and name as a mutable pair; the constructor sets both and the properties
 * read or replace either one without any checks.
 */
namespace MELVIMEX.SystemSet.Logic
{
    public class CurrentFunction
    {
        private string _FunctionID;
        private string _FunctionName;

        public CurrentFunction(string functionID, string functionName)
        {
            _FunctionID = functionID;
            _FunctionName = functionName;
        }

        public string FunctionID
        {
            set { _FunctionID = value; }
            get { return _FunctionID; }
        }

        public string FunctionName
        {
            set { _FunctionName = value; }
            get { return _FunctionName; }
        }

    }
}
