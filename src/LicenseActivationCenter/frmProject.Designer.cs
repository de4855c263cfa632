namespace LicenseActivationCenter
{
    partial class frmProject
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProject));
            this.Tabs = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.eSupport = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edtStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtComments = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtGUID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabVersions = new System.Windows.Forms.TabPage();
            this.dataVersion = new System.Windows.Forms.DataGridView();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAddVersion = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteVersion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEditVersion = new System.Windows.Forms.ToolStripButton();
            this.lblVersions = new System.Windows.Forms.ToolStripLabel();
            this.tabResources = new System.Windows.Forms.TabPage();
            this.dataRes = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNewRes = new System.Windows.Forms.ToolStripButton();
            this.btnDelRes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEditRes = new System.Windows.Forms.ToolStripButton();
            this.lblResCount = new System.Windows.Forms.ToolStripLabel();
            this.tabFn = new System.Windows.Forms.TabPage();
            this.dataFn = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAddFn = new System.Windows.Forms.ToolStripButton();
            this.btnDelFn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEditFn = new System.Windows.Forms.ToolStripButton();
            this.lblFnCount = new System.Windows.Forms.ToolStripLabel();
            this.tabPromo = new System.Windows.Forms.TabPage();
            this.edtPromo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbPromoPeriod = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbPromoType = new System.Windows.Forms.ComboBox();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.cbSessionPeriod = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbSessionFail = new System.Windows.Forms.ComboBox();
            this.Tabs.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabVersions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataVersion)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.tabResources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabFn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataFn)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tabPromo.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tabs
            // 
            this.Tabs.Controls.Add(this.tabPage1);
            this.Tabs.Controls.Add(this.tabVersions);
            this.Tabs.Controls.Add(this.tabResources);
            this.Tabs.Controls.Add(this.tabFn);
            this.Tabs.Controls.Add(this.tabPromo);
            this.Tabs.Controls.Add(this.tabOptions);
            resources.ApplyResources(this.Tabs, "Tabs");
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.SelectedIndexChanged += new System.EventHandler(this.Tabs_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.eSupport);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.edtStatus);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.edtComments);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.edtName);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.edtGUID);
            this.tabPage1.Controls.Add(this.label1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // eSupport
            // 
            resources.ApplyResources(this.eSupport, "eSupport");
            this.eSupport.Name = "eSupport";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // edtStatus
            // 
            this.edtStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtStatus.FormattingEnabled = true;
            this.edtStatus.Items.AddRange(new object[] {
            resources.GetString("edtStatus.Items"),
            resources.GetString("edtStatus.Items1")});
            resources.ApplyResources(this.edtStatus, "edtStatus");
            this.edtStatus.Name = "edtStatus";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // edtComments
            // 
            resources.ApplyResources(this.edtComments, "edtComments");
            this.edtComments.Name = "edtComments";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            this.edtName.Name = "edtName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // edtGUID
            // 
            this.edtGUID.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.edtGUID, "edtGUID");
            this.edtGUID.Name = "edtGUID";
            this.edtGUID.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabVersions
            // 
            this.tabVersions.Controls.Add(this.dataVersion);
            this.tabVersions.Controls.Add(this.toolStrip);
            resources.ApplyResources(this.tabVersions, "tabVersions");
            this.tabVersions.Name = "tabVersions";
            this.tabVersions.UseVisualStyleBackColor = true;
            // 
            // dataVersion
            // 
            this.dataVersion.AllowUserToAddRows = false;
            this.dataVersion.AllowUserToDeleteRows = false;
            this.dataVersion.AllowUserToResizeRows = false;
            this.dataVersion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataVersion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataVersion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataVersion, "dataVersion");
            this.dataVersion.Name = "dataVersion";
            this.dataVersion.ReadOnly = true;
            this.dataVersion.RowHeadersVisible = false;
            this.dataVersion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataVersion.ShowCellErrors = false;
            this.dataVersion.ShowEditingIcon = false;
            this.dataVersion.ShowRowErrors = false;
            this.dataVersion.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataVersion_CellDoubleClick);
            this.dataVersion.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataVersion_CellFormatting);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddVersion,
            this.btnDeleteVersion,
            this.toolStripSeparator1,
            this.btnEditVersion,
            this.lblVersions});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // btnAddVersion
            // 
            this.btnAddVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddVersion.Image = global::LicenseActivationCenter.Properties.Resources.plus_6_16;
            resources.ApplyResources(this.btnAddVersion, "btnAddVersion");
            this.btnAddVersion.Name = "btnAddVersion";
            this.btnAddVersion.Click += new System.EventHandler(this.btnAddVersion_Click);
            // 
            // btnDeleteVersion
            // 
            this.btnDeleteVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteVersion.Image = global::LicenseActivationCenter.Properties.Resources.minus_6_16;
            resources.ApplyResources(this.btnDeleteVersion, "btnDeleteVersion");
            this.btnDeleteVersion.Name = "btnDeleteVersion";
            this.btnDeleteVersion.Click += new System.EventHandler(this.btnDeleteVersion_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnEditVersion
            // 
            this.btnEditVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditVersion.Image = global::LicenseActivationCenter.Properties.Resources.show_property_16;
            resources.ApplyResources(this.btnEditVersion, "btnEditVersion");
            this.btnEditVersion.Name = "btnEditVersion";
            this.btnEditVersion.Click += new System.EventHandler(this.btnEditVersion_Click);
            // 
            // lblVersions
            // 
            this.lblVersions.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblVersions.Name = "lblVersions";
            resources.ApplyResources(this.lblVersions, "lblVersions");
            // 
            // tabResources
            // 
            this.tabResources.Controls.Add(this.dataRes);
            this.tabResources.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.tabResources, "tabResources");
            this.tabResources.Name = "tabResources";
            this.tabResources.UseVisualStyleBackColor = true;
            // 
            // dataRes
            // 
            this.dataRes.AllowUserToAddRows = false;
            this.dataRes.AllowUserToDeleteRows = false;
            this.dataRes.AllowUserToResizeRows = false;
            this.dataRes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataRes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataRes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataRes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataRes, "dataRes");
            this.dataRes.Name = "dataRes";
            this.dataRes.ReadOnly = true;
            this.dataRes.RowHeadersVisible = false;
            this.dataRes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataRes.ShowCellErrors = false;
            this.dataRes.ShowEditingIcon = false;
            this.dataRes.ShowRowErrors = false;
            this.dataRes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataRes_CellDoubleClick);
            this.dataRes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataRes_CellFormatting);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewRes,
            this.btnDelRes,
            this.toolStripSeparator2,
            this.btnEditRes,
            this.lblResCount});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnNewRes
            // 
            this.btnNewRes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewRes.Image = global::LicenseActivationCenter.Properties.Resources.plus_6_16;
            resources.ApplyResources(this.btnNewRes, "btnNewRes");
            this.btnNewRes.Name = "btnNewRes";
            this.btnNewRes.Click += new System.EventHandler(this.btnNewRes_Click);
            // 
            // btnDelRes
            // 
            this.btnDelRes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelRes.Image = global::LicenseActivationCenter.Properties.Resources.minus_6_16;
            resources.ApplyResources(this.btnDelRes, "btnDelRes");
            this.btnDelRes.Name = "btnDelRes";
            this.btnDelRes.Click += new System.EventHandler(this.btnDelRes_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnEditRes
            // 
            this.btnEditRes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditRes.Image = global::LicenseActivationCenter.Properties.Resources.show_property_16;
            resources.ApplyResources(this.btnEditRes, "btnEditRes");
            this.btnEditRes.Name = "btnEditRes";
            this.btnEditRes.Click += new System.EventHandler(this.btnEditRes_Click);
            // 
            // lblResCount
            // 
            this.lblResCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblResCount.Name = "lblResCount";
            resources.ApplyResources(this.lblResCount, "lblResCount");
            // 
            // tabFn
            // 
            this.tabFn.Controls.Add(this.dataFn);
            this.tabFn.Controls.Add(this.toolStrip2);
            resources.ApplyResources(this.tabFn, "tabFn");
            this.tabFn.Name = "tabFn";
            this.tabFn.UseVisualStyleBackColor = true;
            // 
            // dataFn
            // 
            this.dataFn.AllowUserToAddRows = false;
            this.dataFn.AllowUserToDeleteRows = false;
            this.dataFn.AllowUserToResizeRows = false;
            this.dataFn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataFn.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataFn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataFn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataFn, "dataFn");
            this.dataFn.Name = "dataFn";
            this.dataFn.ReadOnly = true;
            this.dataFn.RowHeadersVisible = false;
            this.dataFn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataFn.ShowCellErrors = false;
            this.dataFn.ShowEditingIcon = false;
            this.dataFn.ShowRowErrors = false;
            this.dataFn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataFn_CellDoubleClick);
            this.dataFn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataFn_CellFormatting);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddFn,
            this.btnDelFn,
            this.toolStripSeparator3,
            this.btnEditFn,
            this.lblFnCount});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            // 
            // btnAddFn
            // 
            this.btnAddFn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddFn.Image = global::LicenseActivationCenter.Properties.Resources.plus_6_16;
            resources.ApplyResources(this.btnAddFn, "btnAddFn");
            this.btnAddFn.Name = "btnAddFn";
            this.btnAddFn.Click += new System.EventHandler(this.btnAddFn_Click);
            // 
            // btnDelFn
            // 
            this.btnDelFn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelFn.Image = global::LicenseActivationCenter.Properties.Resources.minus_6_16;
            resources.ApplyResources(this.btnDelFn, "btnDelFn");
            this.btnDelFn.Name = "btnDelFn";
            this.btnDelFn.Click += new System.EventHandler(this.btnDelFn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnEditFn
            // 
            this.btnEditFn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditFn.Image = global::LicenseActivationCenter.Properties.Resources.show_property_16;
            resources.ApplyResources(this.btnEditFn, "btnEditFn");
            this.btnEditFn.Name = "btnEditFn";
            this.btnEditFn.Click += new System.EventHandler(this.btnEditFn_Click);
            // 
            // lblFnCount
            // 
            this.lblFnCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblFnCount.Name = "lblFnCount";
            resources.ApplyResources(this.lblFnCount, "lblFnCount");
            // 
            // tabPromo
            // 
            this.tabPromo.Controls.Add(this.edtPromo);
            this.tabPromo.Controls.Add(this.label7);
            this.tabPromo.Controls.Add(this.label6);
            this.tabPromo.Controls.Add(this.cbPromoPeriod);
            this.tabPromo.Controls.Add(this.label5);
            this.tabPromo.Controls.Add(this.cbPromoType);
            resources.ApplyResources(this.tabPromo, "tabPromo");
            this.tabPromo.Name = "tabPromo";
            this.tabPromo.UseVisualStyleBackColor = true;
            // 
            // edtPromo
            // 
            resources.ApplyResources(this.edtPromo, "edtPromo");
            this.edtPromo.Name = "edtPromo";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cbPromoPeriod
            // 
            this.cbPromoPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPromoPeriod.FormattingEnabled = true;
            this.cbPromoPeriod.Items.AddRange(new object[] {
            resources.GetString("cbPromoPeriod.Items"),
            resources.GetString("cbPromoPeriod.Items1"),
            resources.GetString("cbPromoPeriod.Items2"),
            resources.GetString("cbPromoPeriod.Items3")});
            resources.ApplyResources(this.cbPromoPeriod, "cbPromoPeriod");
            this.cbPromoPeriod.Name = "cbPromoPeriod";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbPromoType
            // 
            this.cbPromoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPromoType.FormattingEnabled = true;
            this.cbPromoType.Items.AddRange(new object[] {
            resources.GetString("cbPromoType.Items"),
            resources.GetString("cbPromoType.Items1")});
            resources.ApplyResources(this.cbPromoType, "cbPromoType");
            this.cbPromoType.Name = "cbPromoType";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.cbSessionFail);
            this.tabOptions.Controls.Add(this.label10);
            this.tabOptions.Controls.Add(this.label9);
            this.tabOptions.Controls.Add(this.cbSessionPeriod);
            resources.ApplyResources(this.tabOptions, "tabOptions");
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.UseVisualStyleBackColor = true;
            // 
            // cbSessionPeriod
            // 
            this.cbSessionPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSessionPeriod.FormattingEnabled = true;
            this.cbSessionPeriod.Items.AddRange(new object[] {
            resources.GetString("cbSessionPeriod.Items"),
            resources.GetString("cbSessionPeriod.Items1"),
            resources.GetString("cbSessionPeriod.Items2"),
            resources.GetString("cbSessionPeriod.Items3"),
            resources.GetString("cbSessionPeriod.Items4"),
            resources.GetString("cbSessionPeriod.Items5"),
            resources.GetString("cbSessionPeriod.Items6"),
            resources.GetString("cbSessionPeriod.Items7")});
            resources.ApplyResources(this.cbSessionPeriod, "cbSessionPeriod");
            this.cbSessionPeriod.Name = "cbSessionPeriod";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cbSessionFail
            // 
            this.cbSessionFail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSessionFail.FormattingEnabled = true;
            this.cbSessionFail.Items.AddRange(new object[] {
            resources.GetString("cbSessionFail.Items"),
            resources.GetString("cbSessionFail.Items1"),
            resources.GetString("cbSessionFail.Items2"),
            resources.GetString("cbSessionFail.Items3"),
            resources.GetString("cbSessionFail.Items4")});
            resources.ApplyResources(this.cbSessionFail, "cbSessionFail");
            this.cbSessionFail.Name = "cbSessionFail";
            // 
            // frmProject
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Tabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProject";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmProject_Load);
            this.Tabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabVersions.ResumeLayout(false);
            this.tabVersions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataVersion)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tabResources.ResumeLayout(false);
            this.tabResources.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabFn.ResumeLayout(false);
            this.tabFn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataFn)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPromo.ResumeLayout(false);
            this.tabPromo.PerformLayout();
            this.tabOptions.ResumeLayout(false);
            this.tabOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Tabs;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox edtStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edtComments;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtGUID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabVersions;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dataVersion;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAddVersion;
        private System.Windows.Forms.ToolStripButton btnDeleteVersion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEditVersion;
        private System.Windows.Forms.ToolStripLabel lblVersions;
        private System.Windows.Forms.TabPage tabResources;
        private System.Windows.Forms.DataGridView dataRes;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNewRes;
        private System.Windows.Forms.ToolStripButton btnDelRes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnEditRes;
        private System.Windows.Forms.ToolStripLabel lblResCount;
        private System.Windows.Forms.TabPage tabFn;
        private System.Windows.Forms.TabPage tabPromo;
        private System.Windows.Forms.DataGridView dataFn;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAddFn;
        private System.Windows.Forms.ToolStripButton btnDelFn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnEditFn;
        private System.Windows.Forms.ToolStripLabel lblFnCount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbPromoPeriod;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbPromoType;
        private System.Windows.Forms.TextBox edtPromo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox eSupport;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabOptions;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbSessionPeriod;
        private System.Windows.Forms.ComboBox cbSessionFail;
        private System.Windows.Forms.Label label10;
    }
}
