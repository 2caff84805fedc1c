/*
 * A user control that is its own data context, so its base class finds an IControlWithAButton and
 * copies TheButton into AButton. TheButton is built lazily once and cannot be replaced. TheDate
 * raises PropertyChanged only on a real change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace IssueReproduction
{
    public partial class UserControl1 : UserControlWithAButton , INotifyPropertyChanged, IControlWithAButton
    {
        private DateTime _theDate;

        public UserControl1()
        {
            // The base constructor has already subscribed to DataContextChanged, so this
            // assignment at once fills AButton from TheButton.
            this.DataContext = this;
            InitializeComponent();            
        }

        public DateTime TheDate
        {
            get { return _theDate; }
            set
            {
                // Equal dates return without raising PropertyChanged.
                if (TheDate != value)
                {
                    _theDate = value;
                    OnPropertyChanged("TheDate");
                }
            }
        }

        #region Standard INPC Interface
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion



        #region IControlWithAButton Members
        Button myButton;
        public Button TheButton
        {
            get
            {
                // Built on first read only, so later reads return the same Button.
                if (myButton == null)
                {
                    myButton = new Button();
                    myButton.Content = "Say Hello";
                    myButton.Click += (s, e) => { MessageBox.Show("Hello"); };
                }

                return myButton;
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        #endregion
    }
}
