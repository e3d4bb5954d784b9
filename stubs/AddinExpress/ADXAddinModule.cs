// Stand-in for Add-in Express's ADXAddinModule (AddinExpress.MSO), which no registry serves: the base
// of an Office add-in module. The host hands it the application, raises its events and posts its messages.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    public delegate void ADXSendMessage_EventHandler(object sender, ADXSendMessageEventArgs e);

    public enum ADXOfficeHostApp { ohaOutlook }

    public class ADXSendMessageEventArgs : EventArgs
    {
        public ADXSendMessageEventArgs(int message)
        {
            Message = message;
        }

        public int Message { get; private set; }
    }

    public class ADXAddinModule : Component
    {
        const string OutlookAddinsKey = @"Software\Microsoft\Office\Outlook\Addins\";

        public ADXAddinModule()
        {
            CurrentInstance = this;
        }

        public static ADXAddinModule CurrentInstance { get; private set; }

        public string AddinName { get; set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        public object HostApplication { get; private set; }

        public string HostVersion
        {
            get { return (string)HostApplication.GetType().GetProperty("Version").GetValue(HostApplication); }
        }

        public event ADXEvents_EventHandler AddinInitialize;

        public event ADXEvents_EventHandler AddinStartupComplete;

        public event ADXSendMessage_EventHandler OnSendMessage;

        /// <summary>Called by the host when it loads the add-in.</summary>
        public void OnConnection(object application)
        {
            HostApplication = application;
            if (AddinInitialize != null)
            {
                AddinInitialize(this, EventArgs.Empty);
            }
        }

        /// <summary>Called by the host when its own start-up is done.</summary>
        public void OnStartupComplete()
        {
            if (AddinStartupComplete != null)
            {
                AddinStartupComplete(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Posts the message: OnSendMessage is raised from the UI thread's message loop after the caller
        /// has returned, or at once where no loop runs.
        /// </summary>
        public void SendMessage(int message, IntPtr wParam, IntPtr lParam)
        {
            var args = new ADXSendMessageEventArgs(message);
            SendOrPostCallback raise = state =>
            {
                if (OnSendMessage != null)
                {
                    OnSendMessage(this, args);
                }
            };
            if (Application.MessageLoop)
            {
                SynchronizationContext.Current.Post(raise, null);
            }
            else
            {
                raise(null);
            }
        }

        public virtual IContainer GetContainer()
        {
            return null;
        }

        /// <summary>The host keeps no controls of its own for the add-in, so there is nothing to remove.</summary>
        public virtual void UninstallControls()
        {
        }

        public static void ADXRegister(Type t)
        {
            using (var module = (ADXAddinModule)Activator.CreateInstance(t))
            using (var key = Registry.CurrentUser.CreateSubKey(OutlookAddinsKey + ProgId(t)))
            {
                key.SetValue("FriendlyName", module.AddinName);
                key.SetValue("LoadBehavior", 3);
            }
        }

        public static void ADXUnregister(Type t)
        {
            Registry.CurrentUser.DeleteSubKeyTree(OutlookAddinsKey + ProgId(t), false);
        }

        static string ProgId(Type t)
        {
            return ((ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute))).Value;
        }
    }
}
