/*
 * Drives the main page view model through its load command against the "armory" fixture's local
 * server, waiting for a Page change because the load may finish on another thread.
 */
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
            // Subscribing before Execute and using a manual-reset event means a notification
            // raised during Execute is still seen by the wait.
            viewModel.PropertyChanged += (sender, e) => { if (e.PropertyName == "Page") loaded.Set(); };

            viewModel.LoadCharacterCommand.Execute(null);

            Assert.True(loaded.Wait(10000));
            Assert.Equal("Aldren", viewModel.Page.CharacterInfo.Character.Name);
            Assert.Equal("Yelmo del Vigilante", viewModel.Page.CharacterInfo.CharacterTab.Items.Head.Name);
        }

        [Fact]
        public void AFailedLoadClearsThePage()
        {
            MainPageViewModel viewModel = new MainPageViewModel();
            viewModel.RealmName = "Campoalto";
            viewModel.CharacterName = "Aldren";
            ManualResetEventSlim changed = new ManualResetEventSlim();
            viewModel.PropertyChanged += (sender, e) => { if (e.PropertyName == "Page") changed.Set(); };
            viewModel.LoadCharacterCommand.Execute(null);
            Assert.True(changed.Wait(10000));
            // Resetting only after the first load has finished keeps its notification from
            // satisfying the second wait.
            changed.Reset();

            viewModel.CharacterName = "Nadie";
            viewModel.LoadCharacterCommand.Execute(null);

            // The server holds no sheet for this name and answers 404, after which Page must
            // change to null.
            Assert.True(changed.Wait(10000));
            Assert.Null(viewModel.Page);
        }
    }
}
