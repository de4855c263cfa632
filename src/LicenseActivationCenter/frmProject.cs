/*
 * Edits one project record on a tabbed dialog and manages the project's version, resource and
 * function entries. SetProjectValues copies InputProject into the controls and fills the three
 * grids. GetProjectValues copies the controls back into the same object but does not save it. Each
 * grid is rebuilt from lacResources.All for its category whenever it changes, and the add, edit
 * and delete handlers write to the database through Db.sql or lacResources before re-querying.
 * InputProject must be set before SetProjectValues runs and before the grids refresh, because the
 * grid queries read InputProject.Id without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ssCrossUsing.nsUI;
using LicenseActivationCenter.Properties;

namespace LicenseActivationCenter
{
    public partial class frmProject : Form
    {
        /// <summary>
        /// The project being edited; the caller assigns it, and this form reads from and writes to
        /// this same instance.
        /// </summary>
        public LacDataObjectProject InputProject = null;
        /// <summary>
        /// Fixed list of suggested names, attached as autocomplete source to the name box only when
        /// a new resource is created.
        /// </summary>
        private readonly AutoCompleteStringCollection HintNames = new AutoCompleteStringCollection();

        public frmProject()
        {
            InitializeComponent();

            HintNames.AddRange(new string[]{ "LC_UE#01", "LC_UE#02", "LC_UE#03", "LC_UE#04", "LC_UE#06", "LC_UE#07", "LC_UE#08", "LC_UE#09", "LC_UE#10", "LC_UE#11", "LC_UE#12", "LC_UE#13" });
        }

        public void SetProjectValues()
        {
            // Without a project there is nothing to show; the controls keep their designer
            // defaults.
            if (InputProject == null) return;

            // Shows the numeric Id and the GUID together, e.g. Id 12 gives "12 :: {" + GUID + "}";
            // the box is read-only, and GetProjectValues never writes either value back.
            edtGUID.Text = InputProject.Id.ToString() + " :: {" + InputProject.GUID + "}";
            edtName.Text = InputProject.Name;
            edtComments.Text = InputProject.Comments;
            // Appends to the current caption, so each call adds another "(updated: ...)" suffix.
            this.Text = this.Text + " (updated: " + InputProject.UpdateTime.ToShortDateString() + ")";

            // Status, PromoPeriod and PromoType are used directly as list positions, so they must
            // stay within the item counts (2, 4 and 2). ComboBox throws
            // ArgumentOutOfRangeException for any other value except -1.
            edtStatus.SelectedIndex = InputProject.Status;
            edtPromo.Text = InputProject.PromoMessage;
            cbPromoPeriod.SelectedIndex = InputProject.PromoPeriod;
            cbPromoType.SelectedIndex = InputProject.PromoType;
            eSupport.Text = InputProject.Support;

            // Maps stored values to list positions in the resource item order: 0, 180, 300, 600,
            // 900, 1800, 3600 and 10800 become positions 0 to 7, e.g. 900 selects position 4. Any
            // other stored value selects position 0, so it is saved back as 0.
            switch (InputProject.SessionPeriod)
            {
                case 0:
                    cbSessionPeriod.SelectedIndex = 0;
                    break;
                case 180:
                    cbSessionPeriod.SelectedIndex = 1;
                    break;
                case 300:
                    cbSessionPeriod.SelectedIndex = 2;
                    break;
                case 600:
                    cbSessionPeriod.SelectedIndex = 3;
                    break;
                case 900:
                    cbSessionPeriod.SelectedIndex = 4;
                    break;
                case 1800:
                    cbSessionPeriod.SelectedIndex = 5;
                    break;
                case 3600:
                    cbSessionPeriod.SelectedIndex = 6;
                    break;
                case 10800:
                    cbSessionPeriod.SelectedIndex = 7;
                    break;
                default:
                    cbSessionPeriod.SelectedIndex = 0;
                    break;
            }

            // Same pattern for failure counts: 0, 1, 3, 5 and 10 become positions 0 to 4, e.g. 5
            // selects position 3. An unlisted value such as 2 selects position 0 and is later
            // saved as 0.
            switch (InputProject.SessionFailCount)
            {
                case 0:
                    cbSessionFail.SelectedIndex = 0;
                    break;
                case 1:
                    cbSessionFail.SelectedIndex = 1;
                    break;
                case 3:
                    cbSessionFail.SelectedIndex = 2;
                    break;
                case 5:
                    cbSessionFail.SelectedIndex = 3;
                    break;
                case 10:
                    cbSessionFail.SelectedIndex = 4;
                    break;
                default:
                    cbSessionFail.SelectedIndex = 0;
                    break;
            }

            // The grids are filled last; each one queries by InputProject.Id.
            UpdateVersionsGrid();
            UpdateResourcesGrid();
            UpdateFnGrid();
        }

        /// <summary>
        /// Writes the control values back into InputProject; persisting the changes is left to the
        /// caller. Id, GUID and UpdateTime are not touched.
        /// </summary>
        public void GetProjectValues()
        {
            if (InputProject == null) return;

            InputProject.Name = edtName.Text.Trim();
            InputProject.Comments = edtComments.Text.Trim();

            InputProject.Status = edtStatus.SelectedIndex;
            InputProject.PromoMessage = edtPromo.Text.Trim();
            InputProject.PromoPeriod = cbPromoPeriod.SelectedIndex;
            InputProject.PromoType = cbPromoType.SelectedIndex;
            // Unlike the other text fields, Support is stored untrimmed.
            InputProject.Support = eSupport.Text;

            // Inverse of the mapping in SetProjectValues; both tables and the combo's resource
            // item order must change together. The default branch also covers -1 (nothing
            // selected), which stores 0.
            switch (cbSessionPeriod.SelectedIndex)
            {
                case 0:
                    InputProject.SessionPeriod = 0;
                    break;
                case 1:
                    InputProject.SessionPeriod = 180;
                    break;
                case 2:
                    InputProject.SessionPeriod = 300;
                    break;
                case 3:
                    InputProject.SessionPeriod = 600;
                    break;
                case 4:
                    InputProject.SessionPeriod = 900;
                    break;
                case 5:
                    InputProject.SessionPeriod = 1800;
                    break;
                case 6:
                    InputProject.SessionPeriod = 3600;
                    break;
                case 7:
                    InputProject.SessionPeriod = 10800;
                    break;
                default:
                    InputProject.SessionPeriod = 0;
                    break;
            }

            // Inverse of the failure-count mapping, e.g. position 2 stores 3; with no selection
            // (-1) it stores 0.
            switch (cbSessionFail.SelectedIndex)
            {
                case 0:
                    InputProject.SessionFailCount = 0;
                    break;
                case 1:
                    InputProject.SessionFailCount = 1;
                    break;
                case 2:
                    InputProject.SessionFailCount = 3;
                    break;
                case 3:
                    InputProject.SessionFailCount = 5;
                    break;
                case 4:
                    InputProject.SessionFailCount = 10;
                    break;
                default:
                    InputProject.SessionFailCount = 0;
                    break;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter in the comments box puts a line break at the caret instead of triggering
            // AcceptButton (OK).
            // In every other control Enter still closes the dialog.
            if (keyData == Keys.Return && edtComments.Focused)
            {
                // Replaces any selected text with a newline, as typing Enter would in a multiline
                // box.
                edtComments.SelectedText = Environment.NewLine;
                // Returning true marks the key as handled, so the form's AcceptButton never sees
                // it.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private DataGridViewColumn dataVersion_hvc(string inColumn, string inCaption, int inIndex, DataGridViewAutoSizeColumnMode inSzMode)
        {
            DataGridViewColumn dgCol = dataVersion.Columns[inColumn];
            if (dgCol == null) return null;

            dgCol.HeaderText = inCaption;
            dgCol.Visible = true;
            dgCol.DisplayIndex = inIndex;
            dgCol.AutoSizeMode = inSzMode;

            return dgCol;
        }

        /// <summary>
        /// Same column setup as dataVersion_hvc for the resources grid, without returning the
        /// column.
        /// </summary>
        private void dataRes_hvc(string inColumn, string inCaption, int inIndex, DataGridViewAutoSizeColumnMode inSzMode)
        {
            DataGridViewColumn dgCol = dataRes.Columns[inColumn];
            if (dgCol == null) return;

            dgCol.HeaderText = inCaption;
            dgCol.Visible = true;
            dgCol.DisplayIndex = inIndex;
            dgCol.AutoSizeMode = inSzMode;
        }

        /// <summary>
        /// Same column setup for the functions grid.
        /// </summary>
        private void dataFn_hvc(string inColumn, string inCaption, int inIndex, DataGridViewAutoSizeColumnMode inSzMode)
        {
            DataGridViewColumn dgCol = dataFn.Columns[inColumn];
            if (dgCol == null) return;

            dgCol.HeaderText = inCaption;
            dgCol.Visible = true;
            dgCol.DisplayIndex = inIndex;
            dgCol.AutoSizeMode = inSzMode;
        }

        /// <summary>
        /// Rebinds the versions grid to this project's version-category entries, newest
        /// CreationTime first. Binding a List of LacDataObjectResource regenerates a column per
        /// public property, so all columns are hidden and then only four are shown again.
        /// </summary>
        private void UpdateVersionsGrid()
        {
            List<LacDataObjectResource> resources = lacResources.All(InputProject.Id, lacResources.CATEGORY_Version, -1).OrderByDescending(r => r.CreationTime).ToList();
            dataVersion.DataSource = resources;

            foreach (DataGridViewColumn col in dataVersion.Columns) col.Visible = false;

            DataGridViewColumn v = dataVersion_hvc("Id", "V#", 0, DataGridViewAutoSizeColumnMode.None);
            // Fixed widths take effect because these columns use AutoSizeMode None; Name fills the
            // remaining space.
            v.Width = 40;
            v = dataVersion_hvc("Status", "Status", 1, DataGridViewAutoSizeColumnMode.None);
            v.Width = 55;
            v = dataVersion_hvc("UsageCounter", "Uses", 2, DataGridViewAutoSizeColumnMode.None);
            v.Width = 40;
            v = dataVersion_hvc("Name", "Name", 3, DataGridViewAutoSizeColumnMode.Fill);

            // Entries with any other status are counted only in the total, e.g. 5 rows with 3
            // enabled and 1 disabled shows "5 (E: 3, D: 1)".
            int nCountEnabled = resources.Count(v2 => (v2.Status == lacResources.STATUS_Enabled));
            int nCountDisabled = resources.Count(v2 => (v2.Status == lacResources.STATUS_Disabled));

            lblVersions.Text = String.Format("{0} (E: {1}, D: {2})", dataVersion.RowCount, nCountEnabled, nCountDisabled);
        }

        private void UpdateResourcesGrid()
        {
            // Unlike versions and functions, resources are shown in the order lacResources.All
            // returns them.
            List<LacDataObjectResource> resources = lacResources.All(InputProject.Id, lacResources.CATEGORY_Resource, -1);
            dataRes.DataSource = resources;

            foreach (DataGridViewColumn col in dataRes.Columns) col.Visible = false;

            dataRes_hvc("Id", "R#", 0, DataGridViewAutoSizeColumnMode.AllCells);
            dataRes_hvc("Status", "Status", 1, DataGridViewAutoSizeColumnMode.AllCells);
            dataRes_hvc("UpdateTime", "Time", 2, DataGridViewAutoSizeColumnMode.AllCells);
            dataRes_hvc("Name", "Name", 3, DataGridViewAutoSizeColumnMode.Fill);

            int nCountEnabled = resources.Count(v => (v.Status == lacResources.STATUS_Enabled));
            int nCountDisabled = resources.Count(v => (v.Status == lacResources.STATUS_Disabled));

            lblResCount.Text = String.Format("{0} (E: {1}, D: {2})", dataRes.RowCount, nCountEnabled, nCountDisabled);
        }

        private void UpdateFnGrid()
        {
            // Functions are sorted newest CreationTime first, like versions.
            List<LacDataObjectResource> resources = lacResources.All(InputProject.Id, lacResources.CATEGORY_Function, -1).OrderByDescending(f => f.CreationTime).ToList();
            dataFn.DataSource = resources;

            foreach (DataGridViewColumn col in dataFn.Columns) col.Visible = false;

            dataFn_hvc("Id", "F#", 0, DataGridViewAutoSizeColumnMode.AllCells);
            dataFn_hvc("Status", "Status", 1, DataGridViewAutoSizeColumnMode.AllCells);
            dataFn_hvc("Name", "Name", 2, DataGridViewAutoSizeColumnMode.Fill);

            int nCountEnabled = resources.Count(v => (v.Status == lacResources.STATUS_Enabled));
            int nCountDisabled = resources.Count(v => (v.Status == lacResources.STATUS_Disabled));

            lblFnCount.Text = String.Format("{0} (E: {1}, D: {2})", dataFn.RowCount, nCountEnabled, nCountDisabled);
        }

        /// <summary>
        /// Opens the resource dialog with category and data type locked to version and base64. The
        /// new object is handed to the dialog before it is shown, and only Name and Status are read
        /// back here. Cancelling inserts nothing.
        /// </summary>
        private void btnAddVersion_Click(object sender, EventArgs e)
        {
            frmNewResource frm = new frmNewResource();
            frm.Text = "New Version";
            frm.eCategory.SelectedIndex = lacResources.CATEGORY_Version;
            frm.eCategory.Enabled = false;
            frm.eDataType.SelectedIndex = lacResources.DATATYPE_base64;
            frm.eDataType.Enabled = false;
            frm.eStatus.SelectedIndex = lacResources.STATUS_Enabled;

            LacDataObjectResource drc = new LacDataObjectResource();
            drc.Category = lacResources.CATEGORY_Version;
            drc.DataType = lacResources.DATATYPE_base64;
            drc.ProjectId = InputProject.Id;
            frm.DataObjectResource = drc;

            if (frm.ShowDialog() != DialogResult.OK) return;

            drc.Name = frm.eName.Text.Trim();
            drc.Status = frm.eStatus.SelectedIndex;

            // Inserts a new row and then re-queries, so the grid shows the stored entry and
            // updated counts.
            Db.sql.Insert(drc);
            UpdateVersionsGrid();
        }

        private void btnDeleteVersion_Click(object sender, EventArgs e)
        {
            // The confirmation names the number of selected rows; every selected row's entry is
            // deleted by Id.
            if (dataVersion.SelectedRows.Count == 0) return;
            if (!scuUI.Confirm("Delete selected " + dataVersion.SelectedRows.Count + " item(s)?", "")) return;

            foreach (DataGridViewRow row in dataVersion.SelectedRows)
            {
                LacDataObjectResource dobj = (LacDataObjectResource)row.DataBoundItem;
                lacResources.Delete(dobj.Id);
            }
            // The grid is rebuilt once, after all deletes, because its rows still point at the old
            // bound list until then.
            UpdateVersionsGrid();
        }

        private void btnEditVersion_Click(object sender, EventArgs e)
        {
            if (dataVersion.SelectedRows.Count == 0) return;

            // Only the first selected row is edited; it is re-read by Id so the dialog works on a
            // fresh copy, not the grid's bound item.
            LacDataObjectResource drc = (LacDataObjectResource)dataVersion.SelectedRows[0].DataBoundItem;
            drc = lacResources.Get(drc.Id);

            frmNewResource frm = new frmNewResource();
            frm.Text = "Edit Version";
            frm.eCategory.SelectedIndex = lacResources.CATEGORY_Version;
            frm.eCategory.Enabled = false;
            frm.eDataType.SelectedIndex = lacResources.DATATYPE_base64;
            frm.eDataType.Enabled = false;
            frm.eName.Text = drc.Name;
            // For versions the data box shows only the base64 length, and its text is never copied
            // back, so saving keeps the stored data.
            frm.eData.Text = String.Format("Data size (base64): {0}", drc.Resource.Length);
            frm.eStatus.SelectedIndex = drc.Status;
            frm.DataObjectResource = drc;

            if (frm.ShowDialog() != DialogResult.OK) return;

            // The edit stamps UpdateTime before the row is written back with Db.sql.Update.
            drc.UpdateTime = DateTime.Now;
            drc.Name = frm.eName.Text.Trim();
            drc.Status = frm.eStatus.SelectedIndex;
            Db.sql.Update(drc);

            UpdateVersionsGrid();
        }

        private void dataVersion_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The null-conditional check covers formatting events that fire before the Status
            // column exists, or while rebinding removes the columns.
            if (e.ColumnIndex == dataVersion.Columns["Status"]?.Index)
            {
                // The type check skips cells whose value is not an Int32, such as null; those keep
                // their default display.
                if (dataVersion.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is Int32)
                {
                    // Only the displayed text changes; the bound Status value stays numeric, and
                    // the enabled and disabled counts use it.
                    e.Value = lacResources.StatusToString((Int32)dataVersion.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
            }
        }

        private void frmProject_Load(object sender, EventArgs e)
        {

        }

        private void Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Under Mono a grid on a tab page that was not shown yet rebinds when the page is first
            // shown and brings back all its generated columns, so the layout is set again here.
            UpdateVersionsGrid();
            UpdateResourcesGrid();
            UpdateFnGrid();
        }

        /// <summary>
        /// Unlike versions, the data type can be chosen here, starting at string, and the name box
        /// offers HintNames as suggestions.
        /// </summary>
        private void btnNewRes_Click(object sender, EventArgs e)
        {
            LacDataObjectResource drc = new LacDataObjectResource();
            drc.Category = lacResources.CATEGORY_Resource;
            drc.ProjectId = InputProject.Id;

            frmNewResource frm = new frmNewResource();
            frm.eName.AutoCompleteCustomSource = HintNames;
            frm.Text = "New Resource";
            frm.eCategory.SelectedIndex = lacResources.CATEGORY_Resource;
            frm.eCategory.Enabled = false;
            frm.eDataType.SelectedIndex = lacResources.DATATYPE_string;
            frm.eDataType.Enabled = true;
            frm.eStatus.SelectedIndex = lacResources.STATUS_Enabled;
            frm.DataObjectResource = drc;

            if (frm.ShowDialog() != DialogResult.OK) return;

            drc.DataType = frm.eDataType.SelectedIndex;
            drc.Name = frm.eName.Text.Trim();
            // UpdateTime is set explicitly here; the version add handler leaves it as the new
            // object has it.
            drc.UpdateTime = DateTime.Now;
            drc.Status = frm.eStatus.SelectedIndex;
            // Only string-type data is taken from the text box; for other types this handler
            // leaves Resource as the dialog left it.
            if (drc.DataType == lacResources.DATATYPE_string) drc.Resource = frm.eData.Text;

            Db.sql.Insert(drc);
            UpdateResourcesGrid();
        }

        private void btnDelRes_Click(object sender, EventArgs e)
        {
            if (dataRes.SelectedRows.Count == 0) return;
            // Same deletion flow as versions; every selected row's entry is deleted by Id, and the
            // grid is rebuilt once afterwards.
            if (!scuUI.Confirm("Delete selected resource(s)?", "")) return;

            foreach (DataGridViewRow row in dataRes.SelectedRows)
            {
                LacDataObjectResource dobj = (LacDataObjectResource)row.DataBoundItem;
                lacResources.Delete(dobj.Id);
            }
            UpdateResourcesGrid();
        }

        private void btnEditRes_Click(object sender, EventArgs e)
        {
            if (dataRes.SelectedRows.Count == 0) return;

            // Edits the first selected row after re-reading it by Id.
            LacDataObjectResource drc = (LacDataObjectResource)dataRes.SelectedRows[0].DataBoundItem;
            drc = lacResources.Get(drc.Id);

            frmNewResource frm = new frmNewResource();
            frm.Text = "Edit Resource";
            frm.eCategory.SelectedIndex = lacResources.CATEGORY_Resource;
            frm.eCategory.Enabled = false;
            frm.eDataType.SelectedIndex = drc.DataType;
            frm.eDataType.Enabled = true;
            frm.eName.Text = drc.Name;
            frm.eStatus.SelectedIndex = drc.Status;
            frm.DataObjectResource = drc;
            // String resources show their text for editing; other types show only the base64
            // length.
            frm.eData.Text = (drc.DataType == lacResources.DATATYPE_string) ? drc.Resource : String.Format("Data size (base64): {0}", drc.Resource.Length);
            if (frm.ShowDialog() != DialogResult.OK) return;

            drc.UpdateTime = DateTime.Now;
            drc.Name = frm.eName.Text.Trim();
            // Copying back only for string type keeps the length caption from overwriting binary
            // data.
            if (drc.DataType == lacResources.DATATYPE_string) drc.Resource = frm.eData.Text;
            drc.Status = frm.eStatus.SelectedIndex;
            Db.sql.Update(drc);

            UpdateResourcesGrid();
        }

        private void dataRes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same status-to-text display as the versions grid.
            if (e.ColumnIndex == dataRes.Columns["Status"]?.Index)
            {
                if (dataRes.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is Int32)
                {
                    e.Value = lacResources.StatusToString((Int32)dataRes.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
            }
        }

        /// <summary>
        /// Double-click goes through the edit button's handler, which uses the selected rows rather
        /// than e.RowIndex. A header double-click therefore edits whatever row is already selected.
        /// </summary>
        private void dataRes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditRes_Click(sender, e);
        }

        /// <summary>
        /// Same delegation for versions.
        /// </summary>
        private void dataVersion_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditVersion_Click(sender, e);
        }

        /// <summary>
        /// Creating a function happens inside frmFn, given -1 and the project Id; this form only
        /// re-queries when the dialog returns OK.
        /// </summary>
        private void btnAddFn_Click(object sender, EventArgs e)
        {
            frmFn frm = new frmFn(-1, InputProject.Id);
            if (frm.ShowDialog() != DialogResult.OK) return;
            UpdateFnGrid();
        }

        private void btnDelFn_Click(object sender, EventArgs e)
        {
            if (dataFn.SelectedRows.Count == 0) return;
            // Same deletion flow as the other grids, with one confirmation for all selected
            // functions.
            if (!scuUI.Confirm("Delete selected function(s)?", "")) return;

            foreach (DataGridViewRow row in dataFn.SelectedRows)
            {
                LacDataObjectResource dobj = (LacDataObjectResource)row.DataBoundItem;
                lacResources.Delete(dobj.Id);
            }
            UpdateFnGrid();
        }

        private void btnEditFn_Click(object sender, EventArgs e)
        {
            if (dataFn.SelectedRows.Count == 0) return;

            // Unlike the other edit handlers, the row is not re-read here; frmFn receives the
            // entry's Id and ProjectId and does its own loading and saving.
            LacDataObjectResource drc = (LacDataObjectResource)dataFn.SelectedRows[0].DataBoundItem;
            frmFn frm = new frmFn(drc.Id, drc.ProjectId);

            if (frm.ShowDialog() != DialogResult.OK) return;
            UpdateFnGrid();
        }

        private void dataFn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same double-click delegation for functions.
            btnEditFn_Click(sender, e);
        }

        private void dataFn_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same status-to-text display as the other two grids.
            if (e.ColumnIndex == dataFn.Columns["Status"]?.Index)
            {
                if (dataFn.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is Int32)
                {
                    e.Value = lacResources.StatusToString((Int32)dataFn.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
            }
        }
    }
}
