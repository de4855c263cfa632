/*
 * Drives the WinForms windows in-process: the project editor frmProject, the main list frmMain
 * with its saved settings, and the version, resource and function dialogs. OpenDb or NewAppPath
 * from TestSupport sets up storage first. WhenShown queues an action for the next form of a type,
 * and it must come before the Click that opens that form, because a modal dialog blocks Click
 * until the action sets DialogResult or presses OK. Field and Controls find a window's controls by
 * name or type. Results are checked through the lac* queries and the count labels, whose text
 * reads total (E: enabled, D: disabled).
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static LicenseActivationCenter.Tests.TestSupport;

namespace LicenseActivationCenter.Tests
{
    public class FormTests
    {
        /// <summary>
        /// The project is inserted so that it has an Id, which the child rows created in the editor
        /// refer to.
        /// </summary>
        static LacDataObjectProject StoredProject()
        {
            var project = new LacDataObjectProject { Name = "App", GUID = "G" };
            Db.sql.Insert(project);
            return project;
        }

        /// <summary>
        /// SetProjectValues fills the controls before Show; Show is not modal, so the test can go
        /// on to click the editor's buttons.
        /// </summary>
        static frmProject OpenEditor(LacDataObjectProject project)
        {
            var frm = new frmProject { InputProject = project };
            frm.SetProjectValues();
            frm.Show();
            return frm;
        }

        [Fact]
        public void ProjectEditorShowsAndReturnsStoredValues()
        {
            OpenDb();
            var project = new LacDataObjectProject { Name = "App", Comments = "c", Status = lacProjects.STATUS_Disabled, SessionPeriod = 1800, SessionFailCount = 3, PromoPeriod = 2, PromoType = 1, PromoMessage = "hi", Support = "s " };
            Db.sql.Insert(project);
            var frm = new frmProject { InputProject = lacProjects.Get(project.Id) };
            frm.SetProjectValues();

            // 1800 seconds is expected at index 5 of the session period list and a fail count of 3
            // at index 2; the New test relies on index 6 being 3600.
            Assert.Equal(5, Field<ComboBox>(frm, "cbSessionPeriod").SelectedIndex);
            Assert.Equal(2, Field<ComboBox>(frm, "cbSessionFail").SelectedIndex);
            Assert.Equal("Disabled", Field<ComboBox>(frm, "edtStatus").Text);
            Assert.StartsWith("Project (updated: ", frm.Text);

            // A blank InputProject makes GetProjectValues write into a fresh object, so every
            // value checked next comes from the controls.
            frm.InputProject = new LacDataObjectProject();
            frm.GetProjectValues();
            var back = frm.InputProject;
            // Status 1 is Disabled, and Support keeps its trailing space, so that field is not
            // trimmed.
            Assert.Equal(new object[] { "App", "c", 1, 1800, 3, 2, 1, "hi", "s " },
                new object[] { back.Name, back.Comments, back.Status, back.SessionPeriod, back.SessionFailCount, back.PromoPeriod, back.PromoType, back.PromoMessage, back.Support });

            // A session period outside the table shows as the first item and is saved as 0.
            frm.InputProject = new LacDataObjectProject { SessionPeriod = 42, SessionFailCount = 2 };
            frm.SetProjectValues();
            frm.GetProjectValues();
            Assert.Equal(0, frm.InputProject.SessionPeriod);
            Assert.Equal(0, frm.InputProject.SessionFailCount);
        }

        [Fact]
        public void MainWindowKeepsSettingsAcrossStarts()
        {
            NewAppPath();
            frmMain.LoadSettings();
            // With no settings file yet, Left keeps its default of -1.
            Assert.Equal(-1, LacParams.AppSettings.Left);

            var main = new frmMain();
            main.Show();
            main.Left = 40;
            main.Top = 50;
            // Closing the window is expected to save its position; the settings are reset next so
            // that 40 can only come from the file.
            main.Close();

            LacParams.AppSettings = new LacSettings();
            frmMain.LoadSettings();
            Assert.Equal(40, LacParams.AppSettings.Left);
            var again = new frmMain();
            again.Show();
            Assert.Equal(40, again.Left);
            Assert.Equal(50, again.Top);
            again.Close();

            // A settings file that is not XML makes LoadSettings fall back to the defaults instead
            // of throwing.
            File.WriteAllText(LacParams.AppPath + "settings.xml", "not xml");
            LacParams.AppSettings = new LacSettings();
            frmMain.LoadSettings();
            Assert.Equal(-1, LacParams.AppSettings.Left);
        }

        [Fact]
        public void NewProjectIsListedAndEditedInTheEditor()
        {
            NewAppPath();
            var main = new frmMain();
            main.Show();
            WhenShown<frmProject>(f =>
            {
                Field<TextBox>(f, "edtName").Text = "Demo";
                Field<ComboBox>(f, "cbSessionPeriod").SelectedIndex = 6;
                f.DialogResult = DialogResult.OK;
            });
            Click(main, "btnNew");

            var project = lacProjects.All().Single();
            Assert.Equal("Demo", project.Name);
            Assert.Equal(3600, project.SessionPeriod);
            // 36 is the length of a GUID written as 32 hex digits with four hyphens.
            Assert.Equal(36, project.GUID.Length);
            Assert.Equal("1 (E: 1, D: 0)", Field<ToolStripLabel>(main, "lblCount").Text);

            string shownName = null;
            WhenShown<frmProject>(f =>
            {
                shownName = Field<TextBox>(f, "edtName").Text;
                Field<TextBox>(f, "edtName").Text = "Renamed";
                f.DialogResult = DialogResult.OK;
            });
            Click(main, "btnEdit");
            // The editor opened by Edit shows the stored name, and the rename is saved through it.
            Assert.Equal("Demo", shownName);
            Assert.Equal("Renamed", lacProjects.Get(project.Id).Name);
            main.Close();
        }

        [Fact]
        public void EditorGridsKeepTheirLayoutWhenTheirTabIsShown()
        {
            NewAppPath();
            Db.Open(LacParams.AppPath + "lac.db");
            int id = StoredProject().Id;
            // One row of each category, so that each of the editor's three grids has data.
            foreach (int category in new[] { lacResources.CATEGORY_Version, lacResources.CATEGORY_Resource, lacResources.CATEGORY_Function })
                Db.sql.Insert(new LacDataObjectResource { ProjectId = id, Category = category, Name = "n" });
            var main = new frmMain();
            main.Show();
            var headers = new System.Collections.Generic.List<string[]>();
            WhenShown<frmProject>(f =>
            {
                var tabs = Field<TabControl>(f, "Tabs");
                // Tab 1 is visited again at the end, to check that its columns stay the same after
                // the other tabs have been shown.
                foreach (var tab in new[] { 1, 2, 3, 1 })
                {
                    tabs.SelectedIndex = tab;
                    var grid = Controls(tabs.SelectedTab).OfType<DataGridView>().Single();
                    // Headers are sorted so that only the set of visible columns is compared, not
                    // their order.
                    headers.Add(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).OrderBy(h => h).ToArray());
                }
                f.DialogResult = DialogResult.Cancel;
            });
            Click(main, "btnEdit");
            Assert.Equal(new[] { "Name", "Status", "Uses", "V#" }, headers[0]);
            Assert.Equal(new[] { "Name", "R#", "Status", "Time" }, headers[1]);
            Assert.Equal(new[] { "F#", "Name", "Status" }, headers[2]);
            Assert.Equal(headers[0], headers[3]);
            main.Close();
        }

        [Fact]
        public void CancelOnNewAndDeleteLeaveNoProjectOrVersion()
        {
            NewAppPath();
            var main = new frmMain();
            main.Show();
            int cancelledId = -1;
            WhenShown<frmProject>(f =>
            {
                // The project already has an Id while its dialog is open, so it is stored before
                // OK; the test attaches a version to it here.
                cancelledId = f.InputProject.Id;
                Db.sql.Insert(new LacDataObjectResource { ProjectId = cancelledId, Category = lacResources.CATEGORY_Version });
                f.DialogResult = DialogResult.Cancel;
            });
            Click(main, "btnNew");
            // Cancel must remove both the new project and the version stored under it.
            Assert.Empty(lacProjects.All());
            Assert.Empty(lacResources.All(cancelledId));

            WhenShown<frmProject>(f => f.DialogResult = DialogResult.OK);
            Click(main, "btnNew");
            int id = lacProjects.All().Single().Id;
            Db.sql.Insert(new LacDataObjectResource { ProjectId = id, Category = lacResources.CATEGORY_Version });
            // The confirmation box answered No keeps the project; the next Delete answered Yes
            // removes it together with its version.
            WhenShown<Form>(f => f.DialogResult = DialogResult.No);
            Click(main, "btnDelete");
            Assert.Single(lacProjects.All());
            WhenShown<Form>(f => f.DialogResult = DialogResult.Yes);
            Click(main, "btnDelete");
            Assert.Empty(lacProjects.All());
            Assert.Empty(lacResources.All(id));
            main.Close();
        }

        [Fact]
        public void VersionsAreAddedWithLoadedDataAndEdited()
        {
            OpenDb();
            string file = Path.GetTempFileName();
            // Three bytes 0, 1, 2 encode in base64 as "AAEC", four characters.
            File.WriteAllBytes(file, new byte[] { 0, 1, 2 });
            var frm = OpenEditor(StoredProject());

            WhenShown<frmNewResource>(d =>
            {
                d.eName.Text = " 1.0 ";
                // The open-file dialog appears inside this dialog's Load button click, so its
                // action is queued before that click.
                WhenShown<Form>(open =>
                {
                    var name = Controls(open).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    name.Text = file;
                    Controls(open).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                });
                Controls(d).OfType<Button>().First(b => b.Text == "Load file...").PerformClick();
                d.DialogResult = DialogResult.OK;
            });
            Click(frm, "btnAddVersion");

            var version = lacResources.All(frm.InputProject.Id, lacResources.CATEGORY_Version).Single();
            // The name " 1.0 " is stored trimmed, and loading a file makes the data type base64.
            Assert.Equal(new object[] { "1.0", "AAEC", lacResources.DATATYPE_base64, lacResources.STATUS_Enabled },
                new object[] { version.Name, version.Resource, version.DataType, version.Status });
            Assert.Equal("1 (E: 1, D: 0)", Field<ToolStripLabel>(frm, "lblVersions").Text);

            string shownData = null;
            WhenShown<frmNewResource>(d =>
            {
                shownData = d.eData.Text;
                d.eName.Text = "1.1";
                // STATUS_Off counts as neither enabled nor disabled, which gives "E: 0, D: 0"
                // below.
                d.eStatus.SelectedIndex = lacResources.STATUS_Off;
                d.DialogResult = DialogResult.OK;
            });
            Click(frm, "btnEditVersion");
            // eData shows only the size of the loaded data, here the four characters of "AAEC",
            // not the data itself.
            Assert.Equal("Data size (base64): 4", shownData);
            version = lacResources.Get(version.Id);
            Assert.Equal("1.1", version.Name);
            // Editing without loading a file again keeps the stored data.
            Assert.Equal("AAEC", version.Resource);
            Assert.Equal("1 (E: 0, D: 0)", Field<ToolStripLabel>(frm, "lblVersions").Text);
            WhenShown<Form>(f => f.DialogResult = DialogResult.Yes);
            Click(frm, "btnDeleteVersion");
            Assert.Empty(lacResources.All(frm.InputProject.Id));
            frm.Close();
        }

        [Fact]
        public void StringResourcesAreAddedAndEdited()
        {
            OpenDb();
            var frm = OpenEditor(StoredProject());
            int hints = 0;
            WhenShown<frmNewResource>(d =>
            {
                hints = d.eName.AutoCompleteCustomSource.Count;
                d.eName.Text = "LC_UE#01";
                d.eData.Text = "text";
                d.DialogResult = DialogResult.OK;
            });
            Click(frm, "btnNewRes");
            // The name box is expected to offer 12 completion entries.
            Assert.Equal(12, hints);
            var resource = lacResources.All(frm.InputProject.Id, lacResources.CATEGORY_Resource).Single();
            Assert.Equal("text", resource.Resource);

            WhenShown<frmNewResource>(d =>
            {
                // A string resource's data is edited through eData.
                d.eData.Text = "changed";
                d.DialogResult = DialogResult.OK;
            });
            Click(frm, "btnEditRes");
            Assert.Equal("changed", lacResources.Get(resource.Id).Resource);
            Assert.Equal("1 (E: 1, D: 0)", Field<ToolStripLabel>(frm, "lblResCount").Text);
            WhenShown<Form>(f => f.DialogResult = DialogResult.Yes);
            Click(frm, "btnDelRes");
            Assert.Equal("0 (E: 0, D: 0)", Field<ToolStripLabel>(frm, "lblResCount").Text);
            frm.Close();
        }

        [Fact]
        public void FunctionsAreAddedOpenedAgainAndChanged()
        {
            OpenDb();
            var frm = OpenEditor(StoredProject());
            WhenShown<frmFn>(f =>
            {
                // The name " GetKey " is stored trimmed; the action and access type are stored as
                // their list indices, and the target is stored in Resource.
                Field<TextBox>(f, "eName").Text = " GetKey ";
                Field<ComboBox>(f, "eAction").SelectedIndex = lacResources.ACTION_web;
                Field<ComboBox>(f, "eAccessType").SelectedIndex = lacResources.ACCESSTYPE_check_group;
                Field<TextBox>(f, "eTarget").Text = "http://localhost/key";
                Field<Button>(f, "btnOK").PerformClick();
            });
            Click(frm, "btnAddFn");

            var function = lacResources.All(frm.InputProject.Id, lacResources.CATEGORY_Function).Single();
            Assert.Equal(new object[] { "GetKey", lacResources.ACTION_web, lacResources.ACCESSTYPE_check_group, "http://localhost/key", lacResources.STATUS_Enabled },
                new object[] { function.Name, function.DataAction, function.AccessType, function.Resource, function.Status });
            Assert.Equal("1 (E: 1, D: 0)", Field<ToolStripLabel>(frm, "lblFnCount").Text);

            // Creating frmFn with a function Id and a project Id loads the stored values into its
            // controls without showing it.
            var reopened = new frmFn(function.Id, function.ProjectId);
            Assert.Equal(lacResources.ACTION_web, Field<ComboBox>(reopened, "eAction").SelectedIndex);
            Assert.Equal("http://localhost/key", Field<TextBox>(reopened, "eTarget").Text);

            WhenShown<frmFn>(f =>
            {
                Field<ComboBox>(f, "eStatus").SelectedIndex = lacResources.STATUS_Disabled;
                Field<Button>(f, "btnOK").PerformClick();
            });
            Click(frm, "btnEditFn");
            Assert.Equal(lacResources.STATUS_Disabled, lacResources.All(frm.InputProject.Id, lacResources.CATEGORY_Function).Single().Status);
            // Disabled counts under D, unlike STATUS_Off in the version test.
            Assert.Equal("1 (E: 0, D: 1)", Field<ToolStripLabel>(frm, "lblFnCount").Text);
            WhenShown<Form>(f => f.DialogResult = DialogResult.Yes);
            Click(frm, "btnDelFn");
            Assert.Empty(lacResources.All(frm.InputProject.Id));
            frm.Close();
        }
    }
}
