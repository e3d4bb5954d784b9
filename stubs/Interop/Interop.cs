// Stand-in for the Office and Outlook interop assemblies, which no registry serves: the interfaces and
// enums the add-in calls. The stand-in Outlook (stubs/OutlookHost) implements them.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olAppointmentItem = 1 }

    public interface _Application
    {
        _Inspector ActiveInspector();

        _Explorer ActiveExplorer();

        object CreateItem(OlItemType ItemType);
    }

    public interface _Inspector
    {
        object CurrentItem { get; }
    }

    public interface _Explorer
    {
        Microsoft.Office.Core.CommandBars CommandBars { get; }
    }

    /// <summary>
    /// Outlook's real _AppointmentItem has many more members, such as Start, End and Save; this
    /// stub has only these four.
    /// </summary>
    public interface _AppointmentItem
    {
        string Subject { get; set; }

        string Location { get; set; }

        string Body { get; set; }

        void Display(object Modal);
    }
}

namespace Microsoft.Office.Core
{
    public enum MsoControlType { msoControlAutoCompleteCombo = 26 }

    public interface CommandBars
    {
        CommandBar this[object Index] { get; }
    }

    public interface CommandBar
    {
        void ShowPopup(object x, object y);

        CommandBarControl FindControl(object Type, object Id, object Tag, object Visible, object Recursive);
    }

    public interface CommandBarControl
    {
    }

    public interface CommandBarComboBox : CommandBarControl
    {
        string Text { get; set; }
    }
}
