// Stand-in for Add-in Express's command bar and ribbon components (AddinExpress.MSO), which no registry
// serves: each keeps what the designer sets, and Execute raises its event as a click in the host would.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    public delegate void ADXClick_EventHandler(object sender);

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public interface IRibbonControl
    {
    }

    public enum ADXMsoButtonStyle { adxMsoButtonIcon, adxMsoButtonIconAndCaption }

    [Flags]
    public enum ADXRibbons
    {
        msrOutlookMailRead = 1, msrOutlookMailCompose = 2, msrOutlookMeetingRequestSend = 4,
        msrOutlookAppointment = 8, msrOutlookExplorer = 16
    }

    public enum ADXRibbonXControlSize { Regular, Large }

    [Flags]
    public enum ADXOlExplorerItemTypes { olMailItem = 1, olAppointmentItem = 2 }

    [Flags]
    public enum ADXOlInspectorItemTypes { olAppointment = 1, olContact = 2 }

    public enum ADXMsoBarPosition { adxMsoBarTop, adxMsoBarPopup }

    public enum ADXMsoBarProtection { adxMsoBarNoProtection, adxMsoBarNoCustomize }

    /// <summary>A component placed on the module; it joins the container it is created with.</summary>
    public class ADXComponent : Component
    {
        public ADXComponent(IContainer container)
        {
            container.Add(this);
            Enabled = true;
            Visible = true;
            Controls = new List<ADXComponent>();
        }

        public string Caption { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        public List<ADXComponent> Controls { get; private set; }

        public int Image { get; set; }

        public ImageList ImageList { get; set; }

        public Color ImageTransparentColor { get; set; }

        public bool Temporary { get; set; }

        public int UpdateCounter { get; set; }

        public bool UseForRibbon { get; set; }

        /// <summary>Runs the control as the host does when the user clicks it.</summary>
        public virtual void Execute()
        {
        }
    }

    public class ADXCommandBarControl : ADXComponent
    {
        public ADXCommandBarControl(IContainer container) : base(container) { }

        public int Id { get; set; }

        public string ControlTag { get; set; }

        public int AfterID { get; set; }

        public int BeforeID { get; set; }

        public bool BeginGroup { get; set; }

        /// <summary>Screen position and height of the control, as the host shows it.</summary>
        public int Left { get; set; }

        public int Top { get; set; }

        public int Height { get; set; }
    }

    public class ADXCommandBarPopup : ADXCommandBarControl
    {
        public ADXCommandBarPopup(IContainer container) : base(container) { }
    }

    public class ADXCommandBarButton : ADXCommandBarControl
    {
        public ADXCommandBarButton(IContainer container) : base(container) { }

        public ADXMsoButtonStyle Style { get; set; }

        public string TooltipText { get; set; }

        public ADXOlInspectorItemTypes OlInspectorItemTypes { get; set; }

        public event ADXClick_EventHandler Click;

        public override void Execute()
        {
            if (Click != null)
            {
                Click(this);
            }
        }
    }

    public class ADXCommandBar : ADXComponent
    {
        public ADXCommandBar(IContainer container) : base(container) { }

        public string CommandBarName { get; set; }

        public string CommandBarTag { get; set; }

        public ADXMsoBarPosition Position { get; set; }

        public ADXMsoBarProtection Protection { get; set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        /// <summary>The host's Office CommandBar for this bar.</summary>
        public object CommandBarObj { get; set; }
    }

    public class ADXOlExplorerMainMenu : ADXCommandBar
    {
        public ADXOlExplorerMainMenu(IContainer container) : base(container) { }
    }

    public class ADXOlExplorerCommandBar : ADXCommandBar
    {
        public ADXOlExplorerCommandBar(IContainer container) : base(container) { }

        public ADXOlExplorerItemTypes ItemTypes { get; set; }
    }

    public class ADXOlInspectorCommandBar : ADXCommandBar
    {
        public ADXOlInspectorCommandBar(IContainer container) : base(container) { }

        public ADXOlInspectorItemTypes ItemTypes { get; set; }

        public int RowIndex { get; set; }
    }

    public class ADXRibbonControl : ADXComponent, IRibbonControl
    {
        public ADXRibbonControl(IContainer container) : base(container) { }

        public string Id { get; set; }

        public string IdMso { get; set; }

        public string InsertAfterIdMso { get; set; }

        public ADXRibbons Ribbons { get; set; }

        public string ScreenTip { get; set; }

        public string SuperTip { get; set; }

        public ADXRibbonXControlSize Size { get; set; }
    }

    public class ADXRibbonTab : ADXRibbonControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
    }

    public class ADXRibbonGroup : ADXRibbonControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
    }

    public class ADXRibbonBox : ADXRibbonControl
    {
        public ADXRibbonBox(IContainer container) : base(container) { }
    }

    public class ADXRibbonContextMenu : ADXRibbonControl
    {
        public ADXRibbonContextMenu(IContainer container) : base(container)
        {
            ContextMenuNames = new List<string>();
        }

        public List<string> ContextMenuNames { get; private set; }
    }

    public class ADXRibbonButton : ADXRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }

        public event ADXRibbonOnAction_EventHandler OnClick;

        public override void Execute()
        {
            if (OnClick != null)
            {
                // Pressed is always false in this stub, while Add-in Express passes the toggle
                // state of a toggle button.
                OnClick(this, this, false);
            }
        }
    }

    public class ADXRibbonDialogBoxLauncher : ADXRibbonControl
    {
        public ADXRibbonDialogBoxLauncher(IContainer container) : base(container) { }

        public event ADXRibbonOnAction_EventHandler OnAction;

        public override void Execute()
        {
            if (OnAction != null)
            {
                OnAction(this, this, false);
            }
        }
    }
}
