namespace LicenseActivationCenter
{
    partial class frmNewResource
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
            this.eCategory = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.eDataType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.eStatus = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.Button();
            this.eData = new System.Windows.Forms.TextBox();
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
            this.eName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.eName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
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
            this.label2.Text = "Category:";
            // 
            // eCategory
            // 
            this.eCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eCategory.Items.AddRange(new object[] {
            "Version",
            "Resource",
            "Activation",
            "Function"});
            this.eCategory.Location = new System.Drawing.Point(100, 38);
            this.eCategory.Name = "eCategory";
            this.eCategory.Size = new System.Drawing.Size(150, 21);
            this.eCategory.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Data type:";
            // 
            // eDataType
            // 
            this.eDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eDataType.Items.AddRange(new object[] {
            "string",
            "base64",
            "binary"});
            this.eDataType.Location = new System.Drawing.Point(100, 65);
            this.eDataType.Name = "eDataType";
            this.eDataType.Size = new System.Drawing.Size(150, 21);
            this.eDataType.TabIndex = 5;
            this.eDataType.SelectedIndexChanged += new System.EventHandler(this.eDataType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Status:";
            // 
            // eStatus
            // 
            this.eStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eStatus.Items.AddRange(new object[] {
            "Enabled",
            "Disabled",
            "Blocked"});
            this.eStatus.Location = new System.Drawing.Point(100, 92);
            this.eStatus.Name = "eStatus";
            this.eStatus.Size = new System.Drawing.Size(150, 21);
            this.eStatus.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 124);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Data:";
            // 
            // btnLoad
            // 
            this.btnLoad.Enabled = false;
            this.btnLoad.Location = new System.Drawing.Point(100, 119);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(100, 23);
            this.btnLoad.TabIndex = 9;
            this.btnLoad.Text = "Load file...";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // eData
            // 
            this.eData.Location = new System.Drawing.Point(12, 148);
            this.eData.Multiline = true;
            this.eData.Name = "eData";
            this.eData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.eData.Size = new System.Drawing.Size(396, 140);
            this.eData.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(252, 297);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(333, 297);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            // 
            // frmNewResource
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 332);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.eName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.eCategory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.eDataType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.eStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.eData);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewResource";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resource";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox eName;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox eCategory;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox eDataType;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox eStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnLoad;
        public System.Windows.Forms.TextBox eData;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
