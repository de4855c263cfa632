using System;
using System.IO;
using System.Windows.Forms;
using ssCrossUsing.nsUI;

namespace LicenseActivationCenter
{
    public partial class frmNewResource : Form
    {
        /// <summary>
        /// The version or resource being added or edited. For the base64 and binary types its
        /// Resource is filled here, as the caller copies only string data from eData.
        /// </summary>
        public LacDataObjectResource DataObjectResource = null;

        public frmNewResource()
        {
            InitializeComponent();
        }

        private void eDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // String data is typed into eData; the other types are loaded from a file.
            btnLoad.Enabled = eDataType.SelectedIndex != lacResources.DATATYPE_string;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            string fileName = scuUI.SelectOpenFile("Load data", "", "All files (*.*)|*.*");
            if (fileName == String.Empty) return;

            DataObjectResource.Resource = Convert.ToBase64String(File.ReadAllBytes(fileName));
            eData.Text = String.Format("Data size (base64): {0}", DataObjectResource.Resource.Length);
        }
    }
}
