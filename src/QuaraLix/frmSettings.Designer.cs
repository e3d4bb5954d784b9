namespace QuaraLix
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogIn = new System.Windows.Forms.Button();
            this.btnLogOut = new System.Windows.Forms.Button();
            this.lnkForgotPassword = new System.Windows.Forms.LinkLabel();
            this.lnkAccountLogin = new System.Windows.Forms.LinkLabel();
            this.grpToll1 = new System.Windows.Forms.GroupBox();
            this.txtToll1Number = new System.Windows.Forms.TextBox();
            this.txtToll1AccessCode = new System.Windows.Forms.TextBox();
            this.ckToll1Default = new System.Windows.Forms.CheckBox();
            this.grpToll2 = new System.Windows.Forms.GroupBox();
            this.txtToll2Number = new System.Windows.Forms.TextBox();
            this.txtToll2AccessCode = new System.Windows.Forms.TextBox();
            this.ckToll2Default = new System.Windows.Forms.CheckBox();
            this.grpTollFree1 = new System.Windows.Forms.GroupBox();
            this.txtTollFree1Number = new System.Windows.Forms.TextBox();
            this.txtTollFree1AccessCode = new System.Windows.Forms.TextBox();
            this.ckTollFree1Default = new System.Windows.Forms.CheckBox();
            this.grpTollFree2 = new System.Windows.Forms.GroupBox();
            this.txtTollFree2Number = new System.Windows.Forms.TextBox();
            this.txtTollFree2AccessCode = new System.Windows.Forms.TextBox();
            this.ckTollFree2Default = new System.Windows.Forms.CheckBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblBody = new System.Windows.Forms.Label();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.lnkUserGuide = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpToll1.SuspendLayout();
            this.grpToll2.SuspendLayout();
            this.grpTollFree1.SuspendLayout();
            this.grpTollFree2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(12, 15);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Text = "User name:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(100, 12);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(150, 20);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 41);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(100, 38);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogIn
            // 
            this.btnLogIn.Location = new System.Drawing.Point(260, 10);
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.Size = new System.Drawing.Size(75, 23);
            this.btnLogIn.Text = "Log In";
            this.btnLogIn.Click += new System.EventHandler(this.btnLogIn_Click);
            // 
            // btnLogOut
            // 
            this.btnLogOut.Location = new System.Drawing.Point(260, 36);
            this.btnLogOut.Name = "btnLogOut";
            this.btnLogOut.Size = new System.Drawing.Size(75, 23);
            this.btnLogOut.Text = "Log Out";
            this.btnLogOut.Click += new System.EventHandler(this.btnLogOut_Click);
            // 
            // lnkForgotPassword
            // 
            this.lnkForgotPassword.AutoSize = true;
            this.lnkForgotPassword.Location = new System.Drawing.Point(350, 15);
            this.lnkForgotPassword.Name = "lnkForgotPassword";
            this.lnkForgotPassword.Text = "Forgot your password?";
            this.lnkForgotPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkForgotPassword_LinkClicked);
            // 
            // lnkAccountLogin
            // 
            this.lnkAccountLogin.AutoSize = true;
            this.lnkAccountLogin.Location = new System.Drawing.Point(350, 41);
            this.lnkAccountLogin.Name = "lnkAccountLogin";
            this.lnkAccountLogin.Text = "Account log-in page";
            this.lnkAccountLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAccountLogin_LinkClicked);
            // 
            // grpToll1
            // 
            this.grpToll1.Controls.Add(this.txtToll1Number);
            this.grpToll1.Controls.Add(this.txtToll1AccessCode);
            this.grpToll1.Controls.Add(this.ckToll1Default);
            this.grpToll1.Location = new System.Drawing.Point(12, 70);
            this.grpToll1.Name = "grpToll1";
            this.grpToll1.Size = new System.Drawing.Size(260, 75);
            this.grpToll1.Text = "Toll";
            this.grpToll1.Visible = false;
            // 
            // txtToll1Number
            // 
            this.txtToll1Number.Location = new System.Drawing.Point(6, 19);
            this.txtToll1Number.Name = "txtToll1Number";
            this.txtToll1Number.Size = new System.Drawing.Size(150, 20);
            this.txtToll1Number.ReadOnly = true;
            // 
            // txtToll1AccessCode
            // 
            this.txtToll1AccessCode.Location = new System.Drawing.Point(162, 19);
            this.txtToll1AccessCode.Name = "txtToll1AccessCode";
            this.txtToll1AccessCode.Size = new System.Drawing.Size(90, 20);
            this.txtToll1AccessCode.ReadOnly = true;
            // 
            // ckToll1Default
            // 
            this.ckToll1Default.Location = new System.Drawing.Point(6, 45);
            this.ckToll1Default.Name = "ckToll1Default";
            this.ckToll1Default.Size = new System.Drawing.Size(150, 20);
            this.ckToll1Default.Text = "Use as default";
            // 
            // grpToll2
            // 
            this.grpToll2.Controls.Add(this.txtToll2Number);
            this.grpToll2.Controls.Add(this.txtToll2AccessCode);
            this.grpToll2.Controls.Add(this.ckToll2Default);
            this.grpToll2.Location = new System.Drawing.Point(12, 150);
            this.grpToll2.Name = "grpToll2";
            this.grpToll2.Size = new System.Drawing.Size(260, 75);
            this.grpToll2.Text = "Toll";
            this.grpToll2.Visible = false;
            // 
            // txtToll2Number
            // 
            this.txtToll2Number.Location = new System.Drawing.Point(6, 19);
            this.txtToll2Number.Name = "txtToll2Number";
            this.txtToll2Number.Size = new System.Drawing.Size(150, 20);
            this.txtToll2Number.ReadOnly = true;
            // 
            // txtToll2AccessCode
            // 
            this.txtToll2AccessCode.Location = new System.Drawing.Point(162, 19);
            this.txtToll2AccessCode.Name = "txtToll2AccessCode";
            this.txtToll2AccessCode.Size = new System.Drawing.Size(90, 20);
            this.txtToll2AccessCode.ReadOnly = true;
            // 
            // ckToll2Default
            // 
            this.ckToll2Default.Location = new System.Drawing.Point(6, 45);
            this.ckToll2Default.Name = "ckToll2Default";
            this.ckToll2Default.Size = new System.Drawing.Size(150, 20);
            this.ckToll2Default.Text = "Use as default";
            // 
            // grpTollFree1
            // 
            this.grpTollFree1.Controls.Add(this.txtTollFree1Number);
            this.grpTollFree1.Controls.Add(this.txtTollFree1AccessCode);
            this.grpTollFree1.Controls.Add(this.ckTollFree1Default);
            this.grpTollFree1.Location = new System.Drawing.Point(280, 70);
            this.grpTollFree1.Name = "grpTollFree1";
            this.grpTollFree1.Size = new System.Drawing.Size(260, 75);
            this.grpTollFree1.Text = "Toll-Free";
            this.grpTollFree1.Visible = false;
            // 
            // txtTollFree1Number
            // 
            this.txtTollFree1Number.Location = new System.Drawing.Point(6, 19);
            this.txtTollFree1Number.Name = "txtTollFree1Number";
            this.txtTollFree1Number.Size = new System.Drawing.Size(150, 20);
            this.txtTollFree1Number.ReadOnly = true;
            // 
            // txtTollFree1AccessCode
            // 
            this.txtTollFree1AccessCode.Location = new System.Drawing.Point(162, 19);
            this.txtTollFree1AccessCode.Name = "txtTollFree1AccessCode";
            this.txtTollFree1AccessCode.Size = new System.Drawing.Size(90, 20);
            this.txtTollFree1AccessCode.ReadOnly = true;
            // 
            // ckTollFree1Default
            // 
            this.ckTollFree1Default.Location = new System.Drawing.Point(6, 45);
            this.ckTollFree1Default.Name = "ckTollFree1Default";
            this.ckTollFree1Default.Size = new System.Drawing.Size(150, 20);
            this.ckTollFree1Default.Text = "Use as default";
            // 
            // grpTollFree2
            // 
            this.grpTollFree2.Controls.Add(this.txtTollFree2Number);
            this.grpTollFree2.Controls.Add(this.txtTollFree2AccessCode);
            this.grpTollFree2.Controls.Add(this.ckTollFree2Default);
            this.grpTollFree2.Location = new System.Drawing.Point(280, 150);
            this.grpTollFree2.Name = "grpTollFree2";
            this.grpTollFree2.Size = new System.Drawing.Size(260, 75);
            this.grpTollFree2.Text = "Toll-Free";
            this.grpTollFree2.Visible = false;
            // 
            // txtTollFree2Number
            // 
            this.txtTollFree2Number.Location = new System.Drawing.Point(6, 19);
            this.txtTollFree2Number.Name = "txtTollFree2Number";
            this.txtTollFree2Number.Size = new System.Drawing.Size(150, 20);
            this.txtTollFree2Number.ReadOnly = true;
            // 
            // txtTollFree2AccessCode
            // 
            this.txtTollFree2AccessCode.Location = new System.Drawing.Point(162, 19);
            this.txtTollFree2AccessCode.Name = "txtTollFree2AccessCode";
            this.txtTollFree2AccessCode.Size = new System.Drawing.Size(90, 20);
            this.txtTollFree2AccessCode.ReadOnly = true;
            // 
            // ckTollFree2Default
            // 
            this.ckTollFree2Default.Location = new System.Drawing.Point(6, 45);
            this.ckTollFree2Default.Name = "ckTollFree2Default";
            this.ckTollFree2Default.Size = new System.Drawing.Size(150, 20);
            this.ckTollFree2Default.Text = "Use as default";
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(12, 238);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "Subject:";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(80, 235);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(460, 20);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 264);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "Location:";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(80, 261);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(460, 20);
            // 
            // lblBody
            // 
            this.lblBody.AutoSize = true;
            this.lblBody.Location = new System.Drawing.Point(12, 290);
            this.lblBody.Name = "lblBody";
            this.lblBody.Text = "Body:";
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(80, 287);
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(460, 100);
            this.txtBody.Multiline = true;
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // lnkUserGuide
            // 
            this.lnkUserGuide.AutoSize = true;
            this.lnkUserGuide.Location = new System.Drawing.Point(12, 405);
            this.lnkUserGuide.Name = "lnkUserGuide";
            this.lnkUserGuide.Text = "User guide";
            this.lnkUserGuide.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUserGuide_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(384, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(465, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(552, 435);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogIn);
            this.Controls.Add(this.btnLogOut);
            this.Controls.Add(this.lnkForgotPassword);
            this.Controls.Add(this.lnkAccountLogin);
            this.Controls.Add(this.grpToll1);
            this.Controls.Add(this.grpToll2);
            this.Controls.Add(this.grpTollFree1);
            this.Controls.Add(this.grpTollFree2);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblBody);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.lnkUserGuide);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Text = "Conference Settings";
            this.grpToll1.ResumeLayout(false);
            this.grpToll1.PerformLayout();
            this.grpToll2.ResumeLayout(false);
            this.grpToll2.PerformLayout();
            this.grpTollFree1.ResumeLayout(false);
            this.grpTollFree1.PerformLayout();
            this.grpTollFree2.ResumeLayout(false);
            this.grpTollFree2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnLogIn;
        private System.Windows.Forms.Button btnLogOut;
        private System.Windows.Forms.LinkLabel lnkForgotPassword;
        private System.Windows.Forms.LinkLabel lnkAccountLogin;
        private System.Windows.Forms.GroupBox grpToll1;
        private System.Windows.Forms.TextBox txtToll1Number;
        private System.Windows.Forms.TextBox txtToll1AccessCode;
        private System.Windows.Forms.CheckBox ckToll1Default;
        private System.Windows.Forms.GroupBox grpToll2;
        private System.Windows.Forms.TextBox txtToll2Number;
        private System.Windows.Forms.TextBox txtToll2AccessCode;
        private System.Windows.Forms.CheckBox ckToll2Default;
        private System.Windows.Forms.GroupBox grpTollFree1;
        private System.Windows.Forms.TextBox txtTollFree1Number;
        private System.Windows.Forms.TextBox txtTollFree1AccessCode;
        private System.Windows.Forms.CheckBox ckTollFree1Default;
        private System.Windows.Forms.GroupBox grpTollFree2;
        private System.Windows.Forms.TextBox txtTollFree2Number;
        private System.Windows.Forms.TextBox txtTollFree2AccessCode;
        private System.Windows.Forms.CheckBox ckTollFree2Default;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.LinkLabel lnkUserGuide;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
