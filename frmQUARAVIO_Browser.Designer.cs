using System.Windows.Forms;

namespace RALRABEX
{
    partial class frmQUARAVIO_Browser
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.goButton = new System.Windows.Forms.Button();
            this.containerPanel = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panel2.SuspendLayout();
            this.containerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.addressTextBox);
            this.panel2.Controls.Add(this.goButton);
            this.panel2.Dock = BrowserControl.panel2_Dock;
            this.panel2.Location = BrowserControl.panel2_Location;
            this.panel2.Name = "panel2";
            this.panel2.Size = BrowserControl.panel2_Size;
            this.panel2.TabIndex = BrowserControl.panel2_TabIndex;
            // 
            // label1
            // 
            this.label1.AutoSize = BrowserControl.label1_AutoSize;
            this.label1.Location = BrowserControl.label1_Location;
            this.label1.Name = "label1";
            this.label1.Size = BrowserControl.label1_Size;
            this.label1.TabIndex = BrowserControl.label1_TabIndex;
            this.label1.Text = BrowserControl.label1_Text;
            // 
            // addressTextBox
            // 
            this.addressTextBox.Anchor = BrowserControl.addressTextBox_Anchor;
            this.addressTextBox.Location = BrowserControl.addressTextBox_Location;
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = BrowserControl.addressTextBox_Size;
            this.addressTextBox.TabIndex = BrowserControl.addressTextBox_TabIndex;
            this.addressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addressTextBox_KeyPress);
            // 
            // goButton
            // 
            this.goButton.Anchor = BrowserControl.goButton_Anchor;
            this.goButton.Image = BrowserControl.goButton_Image;
            this.goButton.Location = BrowserControl.goButton_Location;
            this.goButton.Name = "goButton";
            this.goButton.Size = BrowserControl.goButton_Size;
            this.goButton.TabIndex = BrowserControl.goButton_TabIndex;
            this.goButton.UseVisualStyleBackColor = true;
            this.goButton.Click += new System.EventHandler(this.goButton_Click);
            // 
            // containerPanel
            // 
            this.containerPanel.Controls.Add(this.webBrowser);
            this.containerPanel.Dock = BrowserControl.containerPanel_Dock;
            this.containerPanel.Location = BrowserControl.containerPanel_Location;
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = BrowserControl.containerPanel_Size;
            this.containerPanel.TabIndex = BrowserControl.containerPanel_TabIndex;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.TabIndex = 0;
            this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
            // 
            // frmQUARAVIO_Browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.containerPanel);
            this.Controls.Add(this.panel2);
            this.Name = "frmQUARAVIO_Browser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUARAVIO ERP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQUARAVIO_Browser_FormClosed);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.containerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
