using System.Windows;

namespace DesktopShutdown{
    public partial class App : Application {
    }
}
