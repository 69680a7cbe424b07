using System.Reflection;
using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 关于：程序名称、版本、版权和说明，取自程序集特性
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            // Must run first, since the format calls below read the resource texts it loads.
            InitializeComponent();
            var assembly = Assembly.GetEntryAssembly();
            // The caption and the version label hold "{0}" in their resource texts.
            Text = string.Format(Text, assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title);
            // A missing attribute gives null here instead of throwing.
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            labelVersion.Text = string.Format(labelVersion.Text, assembly.GetName().Version);
            labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
            textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description;
        }
    }
}
