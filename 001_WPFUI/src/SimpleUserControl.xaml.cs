/*
 * User control code-behind whose constructor only loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace WPFUI
{
    public partial class SimpleUserControl : UserControl
    {
        public SimpleUserControl()
        {
            InitializeComponent();
        }
    }
}
