/*
 * A window that is its own data context and exposes MyUserControl for binding in its markup. The
 * create button assigns a fresh UserControl1 and the clear button assigns null; each change raises
 * PropertyChanged.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;

namespace IssueReproduction
{
    public partial class Window1 : Window, INotifyPropertyChanged
    {
        private object _myUserControl; 

        public Window1()
        {
            this.DataContext = this;
            InitializeComponent(); 
        }

        public object MyUserControl
        {
            get { return _myUserControl; }
            set
            {
                // This is a reference comparison, so a new instance always differs and every
                // create click raises the event, while clearing an already null value raises
                // nothing.
                if (_myUserControl != value)
                {
                    _myUserControl = value;
                    OnPropertyChanged("MyUserControl");
                }
            }
        }

        // Standard INPC Interface
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void CreateButton_Click(object sender, RoutedEventArgs e)
        {
            MyUserControl = new UserControl1();
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            MyUserControl = null;
        }

    }
}
