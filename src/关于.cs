/*
 * Opens a small fixed-size window whose only content is the program's title label.
 */
using System.Windows.Forms;

namespace Posted_Picture_Make
{
    public partial class 关于 : Form
    {
        public 关于()
        {
            InitializeComponent();
        }
    }
}
