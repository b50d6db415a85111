using System.Drawing;
using System.Windows.Forms;

namespace RALRABEX
{
    partial class frmRALRABEX_Gateway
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRALRABEX_Gateway));
            this.gbLogin = new System.Windows.Forms.GroupBox();
            this.rdoDBA = new System.Windows.Forms.RadioButton();
            this.rdoPrimaryServer = new System.Windows.Forms.RadioButton();
            this.rdoAlternateServer = new System.Windows.Forms.RadioButton();
            this.pbSignIn = new System.Windows.Forms.Button();
            this.txtMacAddress = new System.Windows.Forms.TextBox();
            this.txtLocationDomain = new System.Windows.Forms.TextBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserCode = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserCode = new System.Windows.Forms.Label();
            this.gbDivision = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gbSysInfo = new System.Windows.Forms.GroupBox();
            this.txtSysInfo = new System.Windows.Forms.TextBox();
            this.gbMessage = new System.Windows.Forms.GroupBox();
            this.progressBarWait = new System.Windows.Forms.ProgressBar();
            this.lblWait = new System.Windows.Forms.Label();
            this.webERP_Message = new System.Windows.Forms.WebBrowser();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbLogin.SuspendLayout();
            this.gbSysInfo.SuspendLayout();
            this.gbMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLogin
            // 
            this.gbLogin.BackColor = System.Drawing.Color.Transparent;
            this.gbLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gbLogin.Controls.Add(this.rdoDBA);
            this.gbLogin.Controls.Add(this.rdoPrimaryServer);
            this.gbLogin.Controls.Add(this.rdoAlternateServer);
            this.gbLogin.Controls.Add(this.pbSignIn);
            this.gbLogin.Controls.Add(this.txtMacAddress);
            this.gbLogin.Controls.Add(this.txtLocationDomain);
            this.gbLogin.Controls.Add(this.txtMessage);
            this.gbLogin.Controls.Add(this.txtPassword);
            this.gbLogin.Controls.Add(this.txtUserCode);
            this.gbLogin.Controls.Add(this.lblPassword);
            this.gbLogin.Controls.Add(this.lblUserCode);
            this.gbLogin.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLogin.ForeColor = System.Drawing.Color.Black;
            this.gbLogin.Location = new System.Drawing.Point(14, 64);
            this.gbLogin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbLogin.Name = "gbLogin";
            this.gbLogin.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbLogin.Size = new System.Drawing.Size(352, 148);
            this.gbLogin.TabIndex = 0;
            this.gbLogin.TabStop = false;
            this.gbLogin.Text = "QUARAVIO ERP Login";
            // 
            // rdoDBA
            // 
            this.rdoDBA.AutoSize = true;
            this.rdoDBA.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDBA.Location = new System.Drawing.Point(231, 96);
            this.rdoDBA.Name = "rdoDBA";
            this.rdoDBA.Size = new System.Drawing.Size(92, 19);
            this.rdoDBA.TabIndex = 12;
            this.rdoDBA.Text = "Prod For CIT";
            this.rdoDBA.UseVisualStyleBackColor = true;
            this.rdoDBA.Visible = false;
            // 
            // rdoPrimaryServer
            // 
            this.rdoPrimaryServer.AutoSize = true;
            this.rdoPrimaryServer.Checked = true;
            this.rdoPrimaryServer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrimaryServer.Location = new System.Drawing.Point(231, 30);
            this.rdoPrimaryServer.Name = "rdoPrimaryServer";
            this.rdoPrimaryServer.Size = new System.Drawing.Size(106, 19);
            this.rdoPrimaryServer.TabIndex = 10;
            this.rdoPrimaryServer.TabStop = true;
            this.rdoPrimaryServer.Text = "Primary Server";
            this.rdoPrimaryServer.UseVisualStyleBackColor = true;
            // 
            // rdoAlternateServer
            // 
            this.rdoAlternateServer.AutoSize = true;
            this.rdoAlternateServer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAlternateServer.Location = new System.Drawing.Point(231, 63);
            this.rdoAlternateServer.Name = "rdoAlternateServer";
            this.rdoAlternateServer.Size = new System.Drawing.Size(112, 19);
            this.rdoAlternateServer.TabIndex = 11;
            this.rdoAlternateServer.Text = "Alternate Server";
            this.rdoAlternateServer.UseVisualStyleBackColor = true;
            // 
            // pbSignIn
            // 
            this.pbSignIn.AutoSize = true;
            this.pbSignIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSignIn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbSignIn.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.pbSignIn.FlatAppearance.BorderSize = 0;
            this.pbSignIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbSignIn.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbSignIn.ForeColor = System.Drawing.Color.Black;
            this.pbSignIn.Location = new System.Drawing.Point(114, 93);
            this.pbSignIn.Name = "pbSignIn";
            this.pbSignIn.Size = new System.Drawing.Size(109, 31);
            this.pbSignIn.TabIndex = 0;
            this.pbSignIn.Text = "SignIn";
            this.pbSignIn.UseVisualStyleBackColor = true;
            this.pbSignIn.Click += new System.EventHandler(this.pbSignIn_Click);
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMacAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMacAddress.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.txtMacAddress.Location = new System.Drawing.Point(84, 104);
            this.txtMacAddress.Multiline = true;
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.ReadOnly = true;
            this.txtMacAddress.Size = new System.Drawing.Size(20, 18);
            this.txtMacAddress.TabIndex = 7;
            this.txtMacAddress.Visible = false;
            // 
            // txtLocationDomain
            // 
            this.txtLocationDomain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocationDomain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocationDomain.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.txtLocationDomain.Location = new System.Drawing.Point(53, 104);
            this.txtLocationDomain.Multiline = true;
            this.txtLocationDomain.Name = "txtLocationDomain";
            this.txtLocationDomain.ReadOnly = true;
            this.txtLocationDomain.Size = new System.Drawing.Size(20, 18);
            this.txtLocationDomain.TabIndex = 6;
            this.txtLocationDomain.Visible = false;
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessage.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.txtMessage.Location = new System.Drawing.Point(22, 104);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(20, 18);
            this.txtMessage.TabIndex = 5;
            this.txtMessage.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(112, 63);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(111, 24);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // txtUserCode
            // 
            this.txtUserCode.BackColor = System.Drawing.Color.White;
            this.txtUserCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserCode.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserCode.Location = new System.Drawing.Point(112, 30);
            this.txtUserCode.MaxLength = 6;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(111, 24);
            this.txtUserCode.TabIndex = 1;
            this.txtUserCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserCode_KeyPress);
            this.txtUserCode.Leave += new System.EventHandler(this.txtUserCode_Leave);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(7, 63);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(101, 15);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "MY EVDARIA Password";
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCode.Location = new System.Drawing.Point(6, 30);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(102, 15);
            this.lblUserCode.TabIndex = 0;
            this.lblUserCode.Text = "MY EVDARIA User Code";
            // 
            // gbDivision
            // 
            this.gbDivision.BackColor = System.Drawing.Color.Transparent;
            this.gbDivision.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDivision.ForeColor = System.Drawing.Color.Black;
            this.gbDivision.Location = new System.Drawing.Point(371, 64);
            this.gbDivision.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbDivision.Name = "gbDivision";
            this.gbDivision.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbDivision.Size = new System.Drawing.Size(344, 148);
            this.gbDivision.TabIndex = 1;
            this.gbDivision.TabStop = false;
            this.gbDivision.Text = "Accessible Division";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 24F, System.Drawing.FontStyle.Italic);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(171, 6);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(545, 52);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "QUARAVIO ERP - Gateway";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbSysInfo
            // 
            this.gbSysInfo.BackColor = System.Drawing.Color.Transparent;
            this.gbSysInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gbSysInfo.Controls.Add(this.txtSysInfo);
            this.gbSysInfo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSysInfo.ForeColor = System.Drawing.Color.Black;
            this.gbSysInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gbSysInfo.Location = new System.Drawing.Point(14, 502);
            this.gbSysInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbSysInfo.Name = "gbSysInfo";
            this.gbSysInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbSysInfo.Size = new System.Drawing.Size(702, 42);
            this.gbSysInfo.TabIndex = 6;
            this.gbSysInfo.TabStop = false;
            this.gbSysInfo.Text = "System Information";
            // 
            // txtSysInfo
            // 
            this.txtSysInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSysInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSysInfo.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.txtSysInfo.Location = new System.Drawing.Point(12, 20);
            this.txtSysInfo.Name = "txtSysInfo";
            this.txtSysInfo.ReadOnly = true;
            this.txtSysInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSysInfo.Size = new System.Drawing.Size(682, 16);
            this.txtSysInfo.TabIndex = 0;
            this.txtSysInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbMessage
            // 
            this.gbMessage.BackColor = System.Drawing.Color.Transparent;
            this.gbMessage.Controls.Add(this.progressBarWait);
            this.gbMessage.Controls.Add(this.lblWait);
            this.gbMessage.Controls.Add(this.webERP_Message);
            this.gbMessage.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMessage.ForeColor = System.Drawing.Color.Black;
            this.gbMessage.Location = new System.Drawing.Point(14, 213);
            this.gbMessage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMessage.Name = "gbMessage";
            this.gbMessage.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMessage.Size = new System.Drawing.Size(702, 288);
            this.gbMessage.TabIndex = 5;
            this.gbMessage.TabStop = false;
            this.gbMessage.Text = "Message";
            // 
            // progressBarWait
            // 
            this.progressBarWait.Location = new System.Drawing.Point(7, 261);
            this.progressBarWait.MarqueeAnimationSpeed = 1000;
            this.progressBarWait.Minimum = 1;
            this.progressBarWait.Name = "progressBarWait";
            this.progressBarWait.Size = new System.Drawing.Size(688, 23);
            this.progressBarWait.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarWait.TabIndex = 13;
            this.progressBarWait.Value = 1;
            this.progressBarWait.Visible = false;
            // 
            // lblWait
            // 
            this.lblWait.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblWait.ForeColor = System.Drawing.Color.Blue;
            this.lblWait.Location = new System.Drawing.Point(7, 245);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(688, 15);
            this.lblWait.TabIndex = 12;
            this.lblWait.Text = "Please Wait..";
            this.lblWait.Visible = false;
            // 
            // webERP_Message
            // 
            this.webERP_Message.IsWebBrowserContextMenuEnabled = false;
            this.webERP_Message.Location = new System.Drawing.Point(7, 23);
            this.webERP_Message.MinimumSize = new System.Drawing.Size(20, 20);
            this.webERP_Message.Name = "webERP_Message";
            this.webERP_Message.ScrollBarsEnabled = false;
            this.webERP_Message.Size = new System.Drawing.Size(688, 217);
            this.webERP_Message.TabIndex = 0;
            this.webERP_Message.Url = new System.Uri("", System.UriKind.Relative);
            this.webERP_Message.WebBrowserShortcutsEnabled = false;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.ErrorImage = null;
            this.pbLogo.Image = global::RALRABEX.Properties.Resources.Logo;
            this.pbLogo.ImageLocation = "";
            this.pbLogo.Location = new System.Drawing.Point(13, 6);
            this.pbLogo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(154, 40);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 2;
            this.pbLogo.TabStop = false;
            // 
            // frmRALRABEX_Gateway
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(729, 551);
            this.Controls.Add(this.gbSysInfo);
            this.Controls.Add(this.gbMessage);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.gbDivision);
            this.Controls.Add(this.gbLogin);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "frmRALRABEX_Gateway";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUARAVIO ERP";
            this.Load += new System.EventHandler(this.frmRALRABEX_Gateway_Load);
            this.gbLogin.ResumeLayout(false);
            this.gbLogin.PerformLayout();
            this.gbSysInfo.ResumeLayout(false);
            this.gbSysInfo.PerformLayout();
            this.gbMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
