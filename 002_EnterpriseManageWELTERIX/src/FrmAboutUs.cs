using System;
using System.Reflection;
using System.Windows.Forms;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 关于：程序名称和版本
    /// </summary>
    public partial class FrmAboutUs : Form
    {
        public FrmAboutUs()
        {
            InitializeComponent();
        }

        private void FrmAboutUs_Load(object sender, EventArgs e)
        {
            // Name and version are read from this program's own assembly.
            AssemblyName name = typeof(FrmAboutUs).Assembly.GetName();
            this.lblProductName.Text = name.Name;
            this.lblVersion.Text = "版本：" + name.Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
