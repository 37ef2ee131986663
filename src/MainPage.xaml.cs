/*
 * Phone page code-behind whose two app bar handlers switch between the character sheet and
 * achievements views.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace ArmoryBrowser
{
  public partial class MainPage : PhoneApplicationPage
  {
    // Constructor
    public MainPage()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each handler sets both panels, so exactly one is visible after any click, whatever the prior
    /// state.
    /// </summary>
    private void AppbarCharacterSheet_Click(object sender, System.EventArgs e)
    {
      CharacterSheet.Visibility = Visibility.Visible;
      Achievements.Visibility = Visibility.Collapsed;
    }

    private void AppbarAchievements_Click(object sender, System.EventArgs e)
    {
      CharacterSheet.Visibility = Visibility.Collapsed;
      Achievements.Visibility = Visibility.Visible;
    }
  }
}
