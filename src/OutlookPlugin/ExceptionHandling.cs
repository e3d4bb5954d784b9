using System;
using System.Windows.Forms;

namespace OutlookPlugin
{
    /// <summary>Hands every exception that escapes the add-in's own code to one handler.</summary>
    internal static class ExceptionHandling
    {
        static Action<Exception> handler;

        public static void SetExceptionHandler(Action<Exception> exceptionHandler)
        {
            if (handler == null)
            {
                Application.ThreadException += (s, e) => handler(e.Exception);
                AppDomain.CurrentDomain.UnhandledException += (s, e) => handler((Exception)e.ExceptionObject);
            }
            handler = exceptionHandler;
        }
    }
}
