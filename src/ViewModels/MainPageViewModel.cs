/*
 * View model for a page that looks up a character by realm and character name. The names are bound
 * from the view. Outside the design tool, LoadCharacterCommand passes the current names to the
 * controller's asynchronous page request, and the callback stores the result in Page. Each
 * property setter raises PropertyChanged only when the value actually changes, so bound views
 * refresh once per real change.
 */
using System;
using System.ComponentModel;
using ArmoryBrowser.Commands;
using ArmoryBrowser.Entities;
using ArmoryBrowser.Controllers;

namespace ArmoryBrowser.ViewModels
{
    public class MainPageViewModel : INotifyPropertyChanged
    {
        private CharacterPage _page;
        private DelegateCommand<string> _loadCharacterCommand;
        private string _realmName;
        private string _characterName;
        private string openItem;

        private ArmoryController _controller = ArmoryController.Instance;

        private Uri serverUri = new Uri("http://Armory.wow-europe.com");

        public string RealmName
        {
            get { return _realmName; }
            set
            {
                if (_realmName != value) {
                    _realmName = value;
                    OnPropertyChanged("RealmName");
                }
            }
        }

        public string CharacterName
        {
            get { return _characterName; }
            set
            {
                if (_characterName != value) {
                    _characterName = value;
                    OnPropertyChanged("CharacterName");
                }
            }
        }

        public DelegateCommand<string> LoadCharacterCommand
        {
            get { return _loadCharacterCommand; }
            // Raises no change notification, which is enough because only the constructor assigns
            // it, before a view reads it.
            private set
            {
                if (_loadCharacterCommand != value) {
                    _loadCharacterCommand = value;
                }
            }
        }

        public string OpenItem
        {
            get { return openItem; }
            set
            {
                if (openItem != value) {
                    openItem = value;
                    OnPropertyChanged("OpenItem");
                }
            }
        }


        public MainPageViewModel()
        {
            try {
                // In the design tool no command is created. An exception here is swallowed. In
                // both cases LoadCharacterCommand stays null and the command does nothing.
                if (!DesignerProperties.IsInDesignTool) {
                    LoadCharacterCommand = new DelegateCommand<string>(OnLoadCharacter);
                }
            } catch {
            }
        }

        /// <summary>
        /// The command parameter is ignored. The lookup uses whatever RealmName and CharacterName
        /// hold when the command executes.
        /// </summary>
        private void OnLoadCharacter(string parm)
        {
            _controller.GetCharacterPageAsync(this.RealmName, CharacterName, 
                (cpage) => this.Page = cpage);
        }

        public CharacterPage Page
        {
            get { return _page; }
            set
            {
                // CharacterPage compares by reference, so a new instance with equal contents
                // still raises the notification, while reassigning the same instance does not.
                if (_page != value) {
                    _page = value;
                    OnPropertyChanged("Page");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers, PropertyChanged is null and the notification is skipped.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
