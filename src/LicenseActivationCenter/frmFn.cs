using System;
using System.Windows.Forms;

namespace LicenseActivationCenter
{
    public partial class frmFn : Form
    {
        /// <summary>
        /// The function being edited: a resource of the function category.
        /// </summary>
        private readonly LacDataObjectResource FFunction;

        /// <summary>
        /// Loads the function with this id, or starts a new one of the project when the id is -1.
        /// </summary>
        public frmFn(int inId, int inProjectId)
        {
            InitializeComponent();

            FFunction = inId == -1
                ? new LacDataObjectResource { Category = lacResources.CATEGORY_Function, ProjectId = inProjectId, Status = lacResources.STATUS_Enabled }
                : lacResources.Get(inId);

            eName.Text = FFunction.Name;
            eStatus.SelectedIndex = FFunction.Status;
            eAction.SelectedIndex = FFunction.DataAction;
            eAccessType.SelectedIndex = FFunction.AccessType;
            eTarget.Text = FFunction.Resource;
            eComment.Text = FFunction.Comment;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            FFunction.Name = eName.Text.Trim();
            FFunction.Status = eStatus.SelectedIndex;
            FFunction.DataAction = eAction.SelectedIndex;
            FFunction.AccessType = eAccessType.SelectedIndex;
            FFunction.DataType = lacResources.DATATYPE_string;
            FFunction.Resource = eTarget.Text;
            FFunction.Comment = eComment.Text.Trim();
            FFunction.UpdateTime = DateTime.Now;

            if (FFunction.Id == -1) Db.sql.Insert(FFunction);
            else Db.sql.Update(FFunction);

            DialogResult = DialogResult.OK;
        }
    }
}
