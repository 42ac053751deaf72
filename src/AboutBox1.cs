/*
 * Fills the about dialog's caption and labels from the metadata of the executing assembly when the
 * form is built. Each text property reads one assembly-level attribute through GetAttribute,
 * except the version, which comes from the assembly name.
 */
using System.Reflection;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // InitializeComponent has to run first, because it creates the labels and text box
            // that the next lines fill in.
            InitializeComponent();
            this.Text = string.Format("{0} のバージョン情報", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = string.Format("バージョン {0}", AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
            this.labelCompanyName.Text = AssemblyCompany;
            this.textBoxDescription.Text = AssemblyDescription;
        }

        #region アセンブリ属性アクセサー

        private string AssemblyTitle
        {
            get
            {
                return ((AssemblyTitleAttribute)GetAttribute(typeof(AssemblyTitleAttribute))).Title;
            }
        }

        private string AssemblyVersion
        {
            get
            {
                // Unlike the other properties, this one reads the version from the assembly's name
                // rather than from an attribute.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        private string AssemblyDescription
        {
            get
            {
                return ((AssemblyDescriptionAttribute)GetAttribute(typeof(AssemblyDescriptionAttribute))).Description;
            }
        }

        private string AssemblyProduct
        {
            get
            {
                return ((AssemblyProductAttribute)GetAttribute(typeof(AssemblyProductAttribute))).Product;
            }
        }

        private string AssemblyCopyright
        {
            get
            {
                return ((AssemblyCopyrightAttribute)GetAttribute(typeof(AssemblyCopyrightAttribute))).Copyright;
            }
        }

        private string AssemblyCompany
        {
            get
            {
                return ((AssemblyCompanyAttribute)GetAttribute(typeof(AssemblyCompanyAttribute))).Company;
            }
        }

        //プロジェクトで設定したアセンブリ属性を取得
        private static object GetAttribute(System.Type attributeType)
        {
            // The first element is taken with no length check, so an assembly without this
            // attribute throws instead of returning null; false skips inherited attributes.
            return Assembly.GetExecutingAssembly().GetCustomAttributes(attributeType, false)[0];
        }
        #endregion
    }
}
