using System.Windows;

namespace WPFUI
{
    public partial class App : Application
    {
    }
}
