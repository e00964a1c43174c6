using System.Windows;
using System.Windows.Controls;

namespace Skyder
{
    /// <summary>
    /// Logique d'interaction pour Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// This window opens only after MainWindow's key check succeeds.
        /// </summary>
        public Window1()
        {
            InitializeComponent();
        }
    }
}
