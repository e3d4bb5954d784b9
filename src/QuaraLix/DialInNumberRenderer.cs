/*
 * Binds one dial-in number type to a group box, two text boxes and a default checkbox, and shows a
 * DialInNumber of that type in them on request.
 */
using System;
using System.Windows.Forms;
using AppsApiWrapper;

namespace QuaraLix
{
    public class DialInNumberRenderer
    {
        public DINType Type { get; private set; }
        public GroupBox Group { get; private set; }
        public TextBox DialInNumber { get; private set; }
        public TextBox AccessCode { get; private set; }
        public CheckBox UseAsDefault { get; private set; }
        public bool Rendered { get; private set; }

        public DialInNumberRenderer(DINType type, GroupBox group, TextBox dialInNumber, TextBox accessCode, CheckBox ck)
        {
            this.Type = type;
            this.Group = group;
            this.DialInNumber = dialInNumber;
            this.AccessCode = accessCode;
            this.UseAsDefault = ck;
        }

        /// <summary>
        /// A number of another type is rejected before any control is touched. On success the group
        /// becomes visible and Rendered turns true; it stays false until then.
        /// </summary>
        public void RenderDialInNumber(DialInNumber din)
        {
            if (din.DINType != this.Type)
            {
                throw new ArgumentException("Mismatched DialInNumber");
            }
            this.Group.Visible = true;
            this.DialInNumber.Text = din.FormattedNumber;
            this.AccessCode.Text = din.FormattedAccessCode;
            this.Rendered = true;
        }
    }
}
