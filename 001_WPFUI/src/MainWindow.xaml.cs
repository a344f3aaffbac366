/*
 * Main window code-behind; its constructor only loads the XAML-defined content.
 */
using System.Windows;

namespace WPFUI
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
