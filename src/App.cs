/*
 * Defines the application class; its startup only defers to the base Application.
 */
using System.Windows;

namespace IssueReproduction
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
        }
    }
}
