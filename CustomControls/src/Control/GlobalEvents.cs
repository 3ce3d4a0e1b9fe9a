/*
 * Application-wide static event for ReportPrintProcess notifications: controls subscribe through
 * OnReportPrintProcessHandle, and any code that calls ReportPrint(count) invokes all subscribers
 * in the order they were added.
 */
using System.Runtime.CompilerServices;

namespace CustomControls.Control
{
    //定义GlobalEvents全局事件类
    public class GlobalEvents
    {
        /// <summary>
        /// Combined delegate holding every subscriber; it is null while there are none.
        /// </summary>
        private static ReportPrintProcess ep;

        public static event ReportPrintProcess OnReportPrintProcessHandle
        {
            // Synchronized on a static accessor locks on the type, so concurrent add and remove
            // calls cannot lose a subscriber.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ep = (ReportPrintProcess)System.Delegate.Combine(ep, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ep = (ReportPrintProcess)System.Delegate.Remove(ep, value);
            }
        }

        //委托关联事件，用于统一各个控件间通讯
        public static void ReportPrint(int count)
        {
            // With no subscribers ReportPrint does nothing and throws nothing.
            if (ep != null)
            {
                ep(count);
            }
        }
    }
}
