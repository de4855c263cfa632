using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LicenseActivationCenter;
using Xunit;

// Db and the forms are shared by the whole program, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LicenseActivationCenter.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Points LacParams.AppPath at a new empty folder, as Program does with the user's folder.
        /// </summary>
        public static string NewAppPath()
        {
            string path = Path.Combine(Path.GetTempPath(), "lac-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            LacParams.AppPath = path;
            LacParams.AppSettings = new LacSettings();
            return path;
        }

        public static void OpenDb()
        {
            Db.Open(NewAppPath() + "test.db");
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        public static void Click(object form, string button)
        {
            Field<ToolStripButton>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs the action on the next modal form of type T once it is shown, as a user would act
        /// on the dialog.
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null) return;
                timer.Stop();
                action(form);
            };
            timer.Start();
        }
    }
}
