/*
 * Lets a data context hand a Button to UserControlWithAButton through TheButton.
 */
using System.Windows.Controls;

namespace IssueReproduction
{
    public interface IControlWithAButton
    {
        Button TheButton { get; set; }
    }
}
