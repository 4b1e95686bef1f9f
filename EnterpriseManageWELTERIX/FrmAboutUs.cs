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
            // Product name and version are read from this program's own assembly (set in its project file).
            Assembly assembly = typeof(FrmAboutUs).Assembly;
            this.lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.lblVersion.Text = "版本：V" + assembly.GetName().Version.ToString(2);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
