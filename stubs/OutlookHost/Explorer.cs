// Stand-in for Microsoft Outlook: its main window (the explorer), which shows the add-in's command bars,
// ribbon groups and context menu as buttons, and the command bars Outlook hands the add-in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public class Explorer : Form, _Explorer
    {
        readonly FlowLayoutPanel rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        readonly Dictionary<Button, ADXComponent> buttons = new Dictionary<Button, ADXComponent>();
        readonly Bars bars = new Bars();

        public Explorer(OutlookApplication application)
        {
            Application = application;
            Text = "Outlook " + application.Version + " (stand-in)";
            ClientSize = new Size(900, 420);
            Controls.Add(rows);
            var newAppointment = new Button { Text = "New Appointment", AutoSize = true };
            newAppointment.Click += (s, e) => ((_AppointmentItem)application.CreateItem(OlItemType.olAppointmentItem)).Display(false);
            var address = new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
            AddRow("Outlook", newAppointment, address);
            bars["Web"] = new HostCommandBar(null, new WebComboBox(address));
            System.Windows.Forms.Application.Idle += (s, e) => ShowState();
        }

        public OutlookApplication Application { get; private set; }

        public QuaraLix.AddinModule Addin { get; private set; }

        public CommandBars CommandBars
        {
            get { return bars; }
        }

        /// <summary>Hands the add-in's bars their command bar objects and shows its controls, a row a bar.</summary>
        public void ShowAddin(QuaraLix.AddinModule addin)
        {
            Addin = addin;
            foreach (var component in addin.GetContainer().Components.OfType<ADXComponent>())
            {
                var bar = component as ADXCommandBar;
                if (bar != null)
                {
                    bar.CommandBarObj = new HostCommandBar(bar, null);
                }
                if (bar != null && bar.Position != ADXMsoBarPosition.adxMsoBarPopup)
                {
                    AddRow("Command bar " + bar.CommandBarName, Buttons(bar.Controls, "").ToArray());
                }
                else if (component is ADXRibbonTab || component is ADXRibbonContextMenu)
                {
                    AddRow(component is ADXRibbonTab ? "Ribbon " + ((ADXRibbonTab)component).IdMso : "Context menu",
                        Buttons(component.Controls, "").ToArray());
                }
            }
            ShowState();
        }

        void AddRow(string title, params Control[] controls)
        {
            var row = new FlowLayoutPanel { AutoSize = true };
            row.Controls.Add(new Label { Text = title, AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            row.Controls.AddRange(controls);
            rows.Controls.Add(row);
        }

        IEnumerable<Button> Buttons(IEnumerable<ADXComponent> controls, string path)
        {
            foreach (var control in controls)
            {
                if (control.Controls.Count > 0)
                {
                    foreach (var button in Buttons(control.Controls, path + control.Caption + " > "))
                    {
                        yield return button;
                    }
                    continue;
                }
                var shown = new Button { Text = path + (control.Caption ?? "Dialog box launcher"), AutoSize = true };
                shown.Click += (s, e) => control.Execute();
                buttons[shown] = control;
                yield return shown;
            }
        }

        /// <summary>Shows each control as the add-in left it, and tells each its place on the screen.</summary>
        void ShowState()
        {
            foreach (var pair in buttons)
            {
                pair.Key.Enabled = pair.Value.Enabled;
                pair.Key.Visible = pair.Value.Visible;
                var control = pair.Value as ADXCommandBarControl;
                if (control != null && pair.Key.IsHandleCreated)
                {
                    var place = pair.Key.PointToScreen(Point.Empty);
                    control.Left = place.X;
                    control.Top = place.Y;
                    control.Height = pair.Key.Height;
                }
            }
        }

        class Bars : Dictionary<string, CommandBar>, CommandBars
        {
            /// <summary>
            /// Only names work here, because the index is cast to string, so a numeric index throws
            /// InvalidCastException. Office's CommandBars accepts either a bar name or an index
            /// number.
            /// </summary>
            CommandBar CommandBars.this[object Index]
            {
                get { return this[(string)Index]; }
            }
        }
    }

    /// <summary>A command bar: an add-in's bar opens as a popup menu; the Web bar holds the address box.</summary>
    public class HostCommandBar : CommandBar
    {
        readonly ADXCommandBar bar;
        readonly CommandBarComboBox address;

        public HostCommandBar(ADXCommandBar bar, CommandBarComboBox address)
        {
            this.bar = bar;
            this.address = address;
        }

        public void ShowPopup(object x, object y)
        {
            var menu = new ContextMenuStrip();
            foreach (var control in bar.Controls.Where(c => c.Visible))
            {
                menu.Items.Add(new ToolStripMenuItem(control.Caption, null, (s, e) => control.Execute()) { Enabled = control.Enabled });
            }
            // Both coordinates are cast to int, so omitting one fails here. Office's ShowPopup
            // uses the pointer position for an omitted coordinate.
            menu.Show(new Point((int)x, (int)y));
            Console.WriteLine("Popup {0} at {1},{2}", bar.CommandBarName, x, y);
        }

        public CommandBarControl FindControl(object Type, object Id, object Tag, object Visible, object Recursive)
        {
            // Finds only the Web bar's address box, by type and Id, and ignores Tag, Visible and
            // Recursive. Office's FindControl searches the bar for any control that matches the
            // given criteria.
            return (MsoControlType)Type == MsoControlType.msoControlAutoCompleteCombo && (int)Id == 1740 ? address : null;
        }
    }

    /// <summary>The Web bar's address box: setting its text navigates there.</summary>
    public class WebComboBox : CommandBarComboBox
    {
        readonly Label shown;

        public WebComboBox(Label shown)
        {
            this.shown = shown;
        }

        public string Text
        {
            get { return shown.Text; }
            set
            {
                shown.Text = value;
                Console.WriteLine("Navigated to {0}", value);
            }
        }
    }
}
