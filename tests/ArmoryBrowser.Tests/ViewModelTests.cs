using System.Threading;
using ArmoryBrowser.ViewModels;
using Xunit;

namespace ArmoryBrowser.Tests
{
    [Collection("armory")]
    public class ViewModelTests
    {
        [Fact]
        public void LoadCharacterCommandLoadsThePage()
        {
            MainPageViewModel viewModel = new MainPageViewModel();
            viewModel.RealmName = "Campoalto";
            viewModel.CharacterName = "Aldren";
            ManualResetEventSlim loaded = new ManualResetEventSlim();
            viewModel.PropertyChanged += (sender, e) => { if (e.PropertyName == "Page") loaded.Set(); };

            viewModel.LoadCharacterCommand.Execute(null);

            Assert.True(loaded.Wait(10000));
            Assert.Equal("Aldren", viewModel.Page.CharacterInfo.Character.Name);
            Assert.Equal("Yelmo del Vigilante", viewModel.Page.CharacterInfo.CharacterTab.Items.Head.Name);
        }
    }
}
