using System;
using System.Reflection;
using System.Windows.Forms;

namespace TraceBackRecall
{
    /// <summary>
    /// The client makes the screens of the View parts by name (Function.GetInstance.GetBaseForm)
    /// instead of referencing those parts; their own parameterless close events are joined here by
    /// name.
    /// </summary>
    internal static class ViewForm
    {
        public static void AddEvent(object form, string eventName, MethodInvoker handler)
        {
            EventInfo ev = form.GetType().GetEvent(eventName);
            ev.AddEventHandler(form, Delegate.CreateDelegate(ev.EventHandlerType, handler.Target, handler.Method));
        }
    }
}
