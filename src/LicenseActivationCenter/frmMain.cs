/*
 * Keeps the window of project records: on load it restores the saved window bounds, opens the
 * database and fills the grid, and on close it writes the bounds back to the settings file. Every
 * toolbar action changes the database first and then calls UpdateProjectsGrid, which rebinds the
 * grid from a fresh query, so the grid never holds edits of its own. A new project is inserted
 * before its editor opens and is deleted again when the dialog is cancelled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ssCrossUsing.nsUI;

namespace LicenseActivationCenter
{
    public partial class frmMain : Form
    {
        private const string SETTINGS_FILE = "settings.xml";
        private const string DATABASE_FILE = "lac.db";

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads LacParams.AppSettings from the settings file. A missing or unreadable file keeps
        /// the defaults, as the folder itself may be missing.
        /// </summary>
        public static void LoadSettings()
        {
            try
            {
                // The path is joined by plain concatenation, so AppPath must already end with its
                // separator.
                using (FileStream stream = File.OpenRead(LacParams.AppPath + SETTINGS_FILE))
                {
                    // An error from opening, reading or the cast lands in the empty catch below
                    // and leaves AppSettings as it was.
                    LacParams.AppSettings = (LacSettings)new DataContractSerializer(typeof(LacSettings)).ReadObject(stream);
                }
            }
            catch (Exception) { }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // -1 means the value was never saved, and the window keeps its default.
            LacSettings settings = LacParams.AppSettings;
            if (settings.Left != -1) Left = settings.Left;
            if (settings.Top != -1) Top = settings.Top;
            if (settings.Width != -1) Width = settings.Width;
            if (settings.Height != -1) Height = settings.Height;

            // The database must be open before UpdateProjectsGrid, because lacProjects queries
            // Db.sql.
            Db.Open(LacParams.AppPath + DATABASE_FILE);
            UpdateProjectsGrid();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            LacParams.AppSettings.Left = Left;
            LacParams.AppSettings.Top = Top;
            LacParams.AppSettings.Width = Width;
            LacParams.AppSettings.Height = Height;

            // File.Create overwrites an existing settings file completely, so every field of
            // AppSettings is written each time.
            using (FileStream stream = File.Create(LacParams.AppPath + SETTINGS_FILE))
            {
                new DataContractSerializer(typeof(LacSettings)).WriteObject(stream, LacParams.AppSettings);
            }
        }

        /// <summary>
        /// Shows one of the hidden generated columns with a caption, position and size mode; a
        /// column name the grid lacks is skipped without error.
        /// </summary>
        private void dataProjects_hvc(string inColumn, string inCaption, int inIndex, DataGridViewAutoSizeColumnMode inSzMode)
        {
            DataGridViewColumn dgCol = dataProjects.Columns[inColumn];
            if (dgCol == null) return;

            dgCol.HeaderText = inCaption;
            dgCol.Visible = true;
            dgCol.DisplayIndex = inIndex;
            dgCol.AutoSizeMode = inSzMode;
        }

        private void UpdateProjectsGrid()
        {
            List<LacDataObjectProject> projects = lacProjects.All();
            // Binding the list generates one column per public property, so every rebind needs the
            // hiding and showing below again.
            dataProjects.DataSource = projects;

            foreach (DataGridViewColumn col in dataProjects.Columns) col.Visible = false;

            dataProjects_hvc("Id", "P#", 0, DataGridViewAutoSizeColumnMode.AllCells);
            dataProjects_hvc("Status", "Status", 1, DataGridViewAutoSizeColumnMode.AllCells);
            dataProjects_hvc("UpdateTime", "Time", 2, DataGridViewAutoSizeColumnMode.AllCells);
            dataProjects_hvc("Name", "Name", 3, DataGridViewAutoSizeColumnMode.Fill);

            // With statuses Enabled, Enabled, Disabled the label reads "3 (E: 2, D: 1)"; a status
            // that is neither value is counted only in the total.
            int nCountEnabled = projects.Count(p => (p.Status == lacProjects.STATUS_Enabled));
            int nCountDisabled = projects.Count(p => (p.Status == lacProjects.STATUS_Disabled));

            lblCount.Text = String.Format("{0} (E: {1}, D: {2})", dataProjects.RowCount, nCountEnabled, nCountDisabled);
        }

        /// <summary>
        /// Opens the project editor; OK stores the edited values.
        /// </summary>
        /// <returns>true when the project was saved</returns>
        private bool EditProject(LacDataObjectProject inProject)
        {
            frmProject frm = new frmProject();
            frm.InputProject = inProject;
            frm.SetProjectValues();

            // On Cancel nothing is read back from the dialog or written to the database.
            if (frm.ShowDialog() != DialogResult.OK) return false;

            frm.GetProjectValues();
            inProject.UpdateTime = DateTime.Now;
            Db.sql.Update(inProject);
            return true;
        }

        /// <summary>
        /// Deletes the project with its versions, resources and functions.
        /// </summary>
        private void DeleteProject(int inId)
        {
            // This removes only the project row; DeleteAll removes the rows stored under the
            // project's Id.
            Db.sql.Execute("DELETE FROM LacDataObjectProject WHERE Id=?", inId);
            lacResources.DeleteAll(inId);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The project is stored first, as its versions, resources and functions are saved
            // under its Id; Cancel removes it again.
            LacDataObjectProject project = new LacDataObjectProject();
            // An uppercase string of the form 8-4-4-4-12 hex digits.
            project.GUID = Guid.NewGuid().ToString().ToUpper();
            Db.sql.Insert(project);

            if (!EditProject(project)) DeleteProject(project.Id);
            UpdateProjectsGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataProjects.SelectedRows.Count == 0) return;
            if (!scuUI.Confirm("Delete selected " + dataProjects.SelectedRows.Count + " project(s)?", "")) return;

            foreach (DataGridViewRow row in dataProjects.SelectedRows)
            {
                // The grid stays bound to the old list during the loop, so every selected row
                // keeps its item until the refresh below.
                DeleteProject(((LacDataObjectProject)row.DataBoundItem).Id);
            }
            UpdateProjectsGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataProjects.SelectedRows.Count == 0) return;

            LacDataObjectProject project = (LacDataObjectProject)dataProjects.SelectedRows[0].DataBoundItem;
            // The project is loaded again by Id rather than edited through the grid's bound
            // object, and the grid is refreshed only when the edit was saved.
            if (EditProject(lacProjects.Get(project.Id))) UpdateProjectsGrid();
        }

        private void dataProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the toolbar handler, so a double-click edits the first selected row.
            btnEdit_Click(sender, e);
        }

        private void dataProjects_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // When the grid has no Status column, ?. yields null and the comparison is false; any
            // integer other than STATUS_Enabled is shown as "Disabled".
            if (e.ColumnIndex == dataProjects.Columns["Status"]?.Index && e.Value is Int32)
            {
                e.Value = (Int32)e.Value == lacProjects.STATUS_Enabled ? "Enabled" : "Disabled";
            }
        }
    }
}
