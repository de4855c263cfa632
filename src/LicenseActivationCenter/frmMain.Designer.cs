namespace LicenseActivationCenter
{
    partial class frmMain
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
            this.dataProjects = new System.Windows.Forms.DataGridView();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataProjects)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataProjects
            // 
            this.dataProjects.AllowUserToAddRows = false;
            this.dataProjects.AllowUserToDeleteRows = false;
            this.dataProjects.AllowUserToResizeRows = false;
            this.dataProjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataProjects.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataProjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataProjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataProjects.Name = "dataProjects";
            this.dataProjects.ReadOnly = true;
            this.dataProjects.RowHeadersVisible = false;
            this.dataProjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataProjects.ShowCellErrors = false;
            this.dataProjects.ShowEditingIcon = false;
            this.dataProjects.ShowRowErrors = false;
            this.dataProjects.TabIndex = 1;
            this.dataProjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataProjects_CellDoubleClick);
            this.dataProjects.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataProjects_CellFormatting);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnEdit,
            this.lblCount});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = global::LicenseActivationCenter.Properties.Resources.plus_6_16;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "New project";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::LicenseActivationCenter.Properties.Resources.minus_6_16;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete project";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = global::LicenseActivationCenter.Properties.Resources.show_property_16;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit project";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblCount
            // 
            this.lblCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "0";
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dataProjects);
            this.Controls.Add(this.toolStrip);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "License Activation Center";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataProjects)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataProjects;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripLabel lblCount;
    }
}
