/*
 * Top of the parsed character tree: reads the character, characterTab and summary children of one
 * element and hands each to its entity's constructor, which parses further down.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class CharacterInfo
    {

        private Character characterField;

        private CharacterTab characterTabField;

        private Summary summaryField;

        public Character Character
        {
            get
            {
                return this.characterField;
            }
            set
            {
                this.characterField = value;
            }
        }

        public CharacterTab CharacterTab
        {
            get
            {
                return this.characterTabField;
            }
            set
            {
                this.characterTabField = value;
            }
        }

        public Summary Summary
        {
            get
            {
                return this.summaryField;
            }
            set
            {
                this.summaryField = value;
            }
        }

        /// <summary>
        /// Each property takes the first direct child of that name, or null when none exists, so
        /// callers must check all three before use. Deeper descendants with the same names are not
        /// searched.
        /// </summary>
        public CharacterInfo(XElement element)
        {
            Character = element.Elements("character").Select(e => new Character(e)).FirstOrDefault();
            CharacterTab = element.Elements("characterTab").Select(e => new CharacterTab(e)).FirstOrDefault();
            Summary = element.Elements("summary").Select(e => new Summary(e)).FirstOrDefault();
        }
    }
}
