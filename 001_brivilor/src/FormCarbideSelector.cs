using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 碳化平均值的应用范围：本构件的所有测区，或本构件及其后所有构件的所有测区
    /// </summary>
    public partial class FormCarbideSelector : Form
    {
        public FormCarbideSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True applies the value to this component's areas only; false also to every component
        /// after it in the list.
        /// </summary>
        public bool AllAreas => rdoAllAreas.Checked;
    }
}
