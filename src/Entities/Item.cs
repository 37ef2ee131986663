/*
 * Represents one equipped item read from an XML element. The constructor copies twenty-one
 * attributes into string properties, one to one by name, and IconPath derives an icon image
 * address from Icon. Values such as slot, level and durability stay text. ItemsCollection matches
 * items to equipment positions by comparing Slot with the string form of a number.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Item
    {
        string _displayInfoIdField;
        string _durabilityField;
        string _gem0IdField;
        string _gem1IdField;
        string _gem2IdField;
        string _gemIcon0Field;
        string _gemIcon1Field;
        string _iconField;
        string _idField;
        string _levelField;
        string _maxDurabilityField;
        string _nameField;
        string _permanentEnchantIconField;
        string _permanentEnchantItemIdField;
        /// <summary>
        /// Spelled with a lowercase e, like the permanentenchant attribute it is read from, and
        /// kept separate from the permanentEnchantIcon and permanentEnchantItemId values.
        /// </summary>
        string _permanentenchantField;
        string _pickUpField;
        string _putDownField;
        string _randomPropertiesIdField;
        string _rarityField;
        string _seedField;
        string _slotField;

        public string DisplayInfoId
        {
            get { return _displayInfoIdField; }
            set { _displayInfoIdField = value; }
        }

        public string Durability
        {
            get { return _durabilityField; }
            set { _durabilityField = value; }
        }

        /// <summary>
        /// Gems 0 to 2 each have an id, but icons exist only for gems 0 and 1; there is no
        /// GemIcon2.
        /// </summary>
        public string Gem0Id
        {
            get { return _gem0IdField; }
            set { _gem0IdField = value; }
        }

        public string Gem1Id
        {
            get { return _gem1IdField; }
            set { _gem1IdField = value; }
        }

        public string Gem2Id
        {
            get { return _gem2IdField; }
            set { _gem2IdField = value; }
        }

        public string GemIcon0
        {
            get { return _gemIcon0Field; }
            set { _gemIcon0Field = value; }
        }

        public string GemIcon1
        {
            get { return _gemIcon1Field; }
            set { _gemIcon1Field = value; }
        }

        public string Icon
        {
            get { return _iconField; }
            set { _iconField = value; }
        }

        /// <summary>
        /// Computed from Icon on each read rather than stored, so setting Icon later changes the
        /// result; the property has no setter.
        /// </summary>
        public string IconPath
        {
            get 
            { 
                // Icon is inserted as the file name of a 51x51 jpg on the Armory image host. An
                // Icon of abc gives a path ending in 51x51/abc.jpg. A null Icon gives a path
                // ending in /.jpg, because string.Format writes null as empty.
                return string.Format(
                    "http://armory.wow-europe.com/wow-icons/_images/51x51/{0}.jpg",
                    this.Icon);
            }
        }

        public string Id
        {
            get { return _idField; }
            set { _idField = value; }
        }

        public string Level
        {
            get { return _levelField; }
            set { _levelField = value; }
        }

        public string MaxDurability
        {
            get { return _maxDurabilityField; }
            set { _maxDurabilityField = value; }
        }

        public string Name
        {
            get { return _nameField; }
            set { _nameField = value; }
        }

        public string PermanentEnchantIcon
        {
            get { return _permanentEnchantIconField; }
            set { _permanentEnchantIconField = value; }
        }

        public string PermanentEnchantItemId
        {
            get { return _permanentEnchantItemIdField; }
            set { _permanentEnchantItemIdField = value; }
        }

        public string Permanentenchant
        {
            get { return _permanentenchantField; }
            set { _permanentenchantField = value; }
        }

        public string PickUp
        {
            get { return _pickUpField; }
            set { _pickUpField = value; }
        }

        public string PutDown
        {
            get { return _putDownField; }
            set { _putDownField = value; }
        }

        public string RandomPropertiesId
        {
            get { return _randomPropertiesIdField; }
            set { _randomPropertiesIdField = value; }
        }

        public string Rarity
        {
            get { return _rarityField; }
            set { _rarityField = value; }
        }

        public string Seed
        {
            get { return _seedField; }
            set { _seedField = value; }
        }

        /// <summary>
        /// ItemsCollection compares Slot as text, so Slot must hold the bare number, for example 14
        /// and not 014, for a slot lookup to find this item.
        /// </summary>
        public string Slot
        {
            get { return _slotField; }
            set { _slotField = value; }
        }

        public Item(XElement element)
        {
            // Attributes are read independently, with no checks between them, so nothing requires
            // id or slot to be present or consistent; how an absent attribute is represented is up
            // to Helpers.GetAttributeValue.
            DisplayInfoId = Helpers.GetAttributeValue(element, "displayInfoId");
            Durability = Helpers.GetAttributeValue(element, "durability");
            Gem0Id = Helpers.GetAttributeValue(element, "gem0Id");
            Gem1Id = Helpers.GetAttributeValue(element, "gem1Id");
            Gem2Id = Helpers.GetAttributeValue(element, "gem2Id");
            GemIcon0 = Helpers.GetAttributeValue(element, "gemIcon0");
            GemIcon1 = Helpers.GetAttributeValue(element, "gemIcon1");
            Icon = Helpers.GetAttributeValue(element, "icon");
            Id = Helpers.GetAttributeValue(element, "id");
            Level = Helpers.GetAttributeValue(element, "level");
            MaxDurability = Helpers.GetAttributeValue(element, "maxDurability");
            Name = Helpers.GetAttributeValue(element, "name");
            PermanentEnchantIcon = Helpers.GetAttributeValue(element, "permanentEnchantIcon");
            PermanentEnchantItemId = Helpers.GetAttributeValue(element, "permanentEnchantItemId");
            // Reads the all-lowercase permanentenchant attribute; the name must match the XML
            // exactly.
            Permanentenchant = Helpers.GetAttributeValue(element, "permanentenchant");
            PickUp = Helpers.GetAttributeValue(element, "pickUp");
            PutDown = Helpers.GetAttributeValue(element, "putDown");
            RandomPropertiesId = Helpers.GetAttributeValue(element, "randomPropertiesId");
            Rarity = Helpers.GetAttributeValue(element, "rarity");
            Seed = Helpers.GetAttributeValue(element, "seed");
            Slot = Helpers.GetAttributeValue(element, "slot");
        }
    }
}
