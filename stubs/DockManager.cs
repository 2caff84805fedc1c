// Stand-in for the commercial docking library, which no registry here serves: only what
// Window1.xaml uses. Panes are stacked by the framework's own controls; no docking, floating or
// splitters.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "DockManager")]

namespace DockManager
{
    public class XamDockManager : ItemsControl
    {
        public ItemCollection Panes
        {
            get { return this.Items; }
        }
    }

    public class SplitPane : ItemsControl
    {
    }

    public class ContentPane : ContentControl
    {
    }
}
