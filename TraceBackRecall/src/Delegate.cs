/*
 * Declares delegate types for data loading, form initialization, login and registration results,
 * and click events that pass a function identifier string.
 */
using System.Windows.Forms;

namespace TraceBackRecall
{
    public delegate void LoadDataEventHandler();

    public delegate void InitFormEventHandler();

    public delegate void LoginEventHandler(int loginState, bool isChangeUser);

    public delegate void RegisterSucessedEventHander(bool isRegisterSucess);

    public delegate void ClickControlEventHander(string functionID);

    public delegate void ClickControlShowFormEventHander(string function);

    public delegate void ClickPicBoxEventHander(string functionID);
}
