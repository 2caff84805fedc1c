using System.Windows;
using System.Windows.Controls;

namespace IssueReproduction
{
    /// <summary>
    /// Panel that mirrors the button exposed by its IControlWithAButton data context into AButton,
    /// so templates and bindings can show it.
    /// </summary>
    public class UserControlWithAButton : UserControl
    {
        // Using a DependencyProperty as the backing store for AButton.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AButtonProperty =
            DependencyProperty.Register("AButton", typeof(Button), typeof(UserControlWithAButton), new UIPropertyMetadata(null));

        static UserControlWithAButton()
        {
            // Makes the default style lookup use this type rather than UserControl, so a theme
            // style keyed on it applies.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(UserControlWithAButton), new FrameworkPropertyMetadata(typeof(UserControlWithAButton)));
        }

        public UserControlWithAButton()
        {
            this.DataContextChanged += (s, e) =>
            {
                // A null or non-IControlWithAButton context leaves no button source, so AButton is
                // cleared.
                if (e.NewValue is IControlWithAButton)
                {
                    // Reads DataContext rather than e.NewValue; both hold the same object inside
                    // this handler.
                    AButton = ((IControlWithAButton)this.DataContext).TheButton;
                }
                else
                    AButton = null; // We can sometimes get a Context Changed event when the Context is null
            };

        }

        public Button AButton
        {
            get { return (Button)GetValue(AButtonProperty); }
            set { SetValue(AButtonProperty, value); }
        }
    }
}
