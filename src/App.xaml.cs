/*
 * Shows any exception that reaches the WPF dispatcher unhandled in a Yes/No box built from the
 * failing method's name and the exception message, so the user chooses whether the app carries on.
 */
using System;
using System.Windows;
using SpeakSpeak.Properties;

namespace SpeakSpeak
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            DispatcherUnhandledException += App_DispatcherUnhandledException;
        }

        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            string methodName = e.Exception.TargetSite.Name;
            string exceptionMsg = e.Exception.Message;
            // Process unhandled exception

            if (MessageBox.Show(string.Format(SpeakSpeak.Properties.Resources.App_Exc, methodName, exceptionMsg), "DispatcherUnhandledException",
                MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                // Marking the exception handled on Yes lets the dispatcher keep running; answering
                // No leaves it unhandled, so WPF's default shutdown for unhandled dispatcher
                // exceptions proceeds.
                e.Handled = true;
            }
        }

    }
}
