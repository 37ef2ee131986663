/*
 * Represents one skill child of a professions element, copying its id, key, max, name and value
 * attributes as strings and deriving an icon address from the key. CharacterTab creates one per
 * skill element, in document order.
 */
using System;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class ProfessionsSkill
    {

        private string idField;

        private string keyField;

        private string maxField;

        private string nameField;

        private string valueField;

        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        /// <summary>
        /// Computed on every read rather than stored: Key is inserted into a fixed address template
        /// just before the -sm.gif suffix. Changing Key changes the icon path at once, and the path
        /// is only as valid as the key attribute.
        /// </summary>
        public string IconPath
        {
            get
            {
                return String.Format("http://armory.wow-europe.com/_images/icons/professions/{0}-sm.gif", Key);
            }
        }

        public string Max
        {
            get
            {
                return this.maxField;
            }
            set
            {
                this.maxField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        /// <summary>
        /// Missing attributes give null properties.
        /// </summary>
        public ProfessionsSkill(XElement element)
        {
            Id = element.GetAttributeValue("id");
            Key = element.GetAttributeValue("key");
            Max = element.GetAttributeValue("max");
            Name = element.GetAttributeValue("name");
            Value = element.GetAttributeValue("value");
        }
    }
}
