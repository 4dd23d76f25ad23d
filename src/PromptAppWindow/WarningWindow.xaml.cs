/*
 * Code-behind for a warning window: SetWarningText puts text in txt_Warning, and the OK button's
 * handler closes it.
 */
using System.Windows;

namespace Solredex.CC.PromptAppWindow
{
    public partial class WarningWindow
    {
        public WarningWindow()
        {
            InitializeComponent();
        }

        public void SetWarningText(string text)
        {
            txt_Warning.Text = text;
        }

        private void bnt_OK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
