namespace LicenseActivationCenter
{
    partial class frmFn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.eName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.eStatus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.eAction = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.eAccessType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.eTarget = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.eComment = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // eName
            // 
            this.eName.Location = new System.Drawing.Point(100, 12);
            this.eName.Name = "eName";
            this.eName.Size = new System.Drawing.Size(308, 20);
            this.eName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Status:";
            // 
            // eStatus
            // 
            this.eStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eStatus.Items.AddRange(new object[] {
            "Enabled",
            "Disabled",
            "Blocked"});
            this.eStatus.Location = new System.Drawing.Point(100, 38);
            this.eStatus.Name = "eStatus";
            this.eStatus.Size = new System.Drawing.Size(150, 21);
            this.eStatus.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Action:";
            // 
            // eAction
            // 
            this.eAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eAction.Items.AddRange(new object[] {
            "none",
            "bind computers",
            "network function",
            "DLL function",
            "static string",
            "web",
            "command line"});
            this.eAction.Location = new System.Drawing.Point(100, 65);
            this.eAction.Name = "eAction";
            this.eAction.Size = new System.Drawing.Size(150, 21);
            this.eAction.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Access type:";
            // 
            // eAccessType
            // 
            this.eAccessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eAccessType.Items.AddRange(new object[] {
            "default",
            "check version",
            "check group",
            "check user"});
            this.eAccessType.Location = new System.Drawing.Point(100, 92);
            this.eAccessType.Name = "eAccessType";
            this.eAccessType.Size = new System.Drawing.Size(150, 21);
            this.eAccessType.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 122);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Target:";
            // 
            // eTarget
            // 
            this.eTarget.Location = new System.Drawing.Point(100, 119);
            this.eTarget.Name = "eTarget";
            this.eTarget.Size = new System.Drawing.Size(308, 20);
            this.eTarget.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 148);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Comment:";
            // 
            // eComment
            // 
            this.eComment.Location = new System.Drawing.Point(100, 145);
            this.eComment.Multiline = true;
            this.eComment.Name = "eComment";
            this.eComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.eComment.Size = new System.Drawing.Size(308, 100);
            this.eComment.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(252, 256);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(333, 256);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // frmFn
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 291);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.eName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.eStatus);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.eAction);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.eAccessType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.eTarget);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.eComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Function";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox eName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox eStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox eAction;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox eAccessType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox eTarget;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox eComment;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
