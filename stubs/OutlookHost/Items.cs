// Stand-in for Microsoft Outlook: its application object, appointment items and inspector windows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public class OutlookApplication : _Application
    {
        readonly List<Inspector> inspectors = new List<Inspector>();
        int itemCount;

        public OutlookApplication(string version)
        {
            Version = version;
            Explorer = new Explorer(this);
        }

        public string Version { get; private set; }

        public Explorer Explorer { get; private set; }

        public _Inspector ActiveInspector()
        {
            // Returns the most recently displayed inspector that is still open, whatever has
            // focus. Outlook returns the topmost inspector, or null when none is open.
            return inspectors.LastOrDefault();
        }

        public _Explorer ActiveExplorer()
        {
            return Explorer;
        }

        public object CreateItem(OlItemType ItemType)
        {
            // ItemType is ignored and an appointment is always made, unlike Outlook, which creates
            // an item of the requested type.
            return new AppointmentItem(this, ++itemCount);
        }

        internal Inspector Display(AppointmentItem item)
        {
            var inspector = new Inspector(item);
            inspectors.Add(inspector);
            inspector.FormClosed += (s, e) => inspectors.Remove(inspector);
            inspector.Show();
            Console.WriteLine("Appointment {0} displayed", item.Number);
            return inspector;
        }
    }

    public class AppointmentItem : _AppointmentItem
    {
        readonly OutlookApplication application;
        readonly Dictionary<string, string> fields = new Dictionary<string, string>();
        Inspector inspector;

        public AppointmentItem(OutlookApplication application, int number)
        {
            this.application = application;
            Number = number;
        }

        public int Number { get; private set; }

        public string Subject { get { return Get("Subject"); } set { Set("Subject", value); } }

        public string Location { get { return Get("Location"); } set { Set("Location", value); } }

        public string Body { get { return Get("Body"); } set { Set("Body", value); } }

        public void Display(object Modal)
        {
            // Modal is ignored and the window always opens modeless. In Outlook, true makes the
            // inspector modal.
            inspector = application.Display(this);
        }

        string Get(string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : "";
        }

        void Set(string name, string value)
        {
            fields[name] = value;
            Console.WriteLine("Appointment {0} {1}: {2}", Number, name, value.Replace("\r", "\\r").Replace("\n", "\\n"));
            if (inspector != null)
            {
                inspector.ShowItem();
            }
        }
    }

    public class Inspector : Form, _Inspector
    {
        readonly AppointmentItem item;
        readonly TextBox subject = new TextBox { Location = new Point(80, 10), Width = 400 };
        readonly TextBox location = new TextBox { Location = new Point(80, 36), Width = 400 };
        readonly TextBox body = new TextBox { Location = new Point(80, 62), Size = new Size(400, 180), Multiline = true };

        public Inspector(AppointmentItem item)
        {
            this.item = item;
            Text = "Appointment " + item.Number;
            ClientSize = new Size(492, 254);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(40, 480);
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Subject", Location = new Point(8, 13), AutoSize = true }, subject,
                new Label { Text = "Location", Location = new Point(8, 39), AutoSize = true }, location,
                new Label { Text = "Body", Location = new Point(8, 65), AutoSize = true }, body,
            });
            ShowItem();
        }

        public object CurrentItem
        {
            get { return item; }
        }

        public void ShowItem()
        {
            subject.Text = item.Subject;
            location.Text = item.Location;
            body.Text = item.Body;
        }
    }
}
