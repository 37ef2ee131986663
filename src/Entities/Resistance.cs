/*
 * Reads one resistance entry from an XML element, keeping its petBonus and value attributes as
 * strings.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Resistance
    {

        private string petBonusField;

        private string valueField;

        private string percentField;

        public string PetBonus
        {
            get { return this.petBonusField; }
            set { this.petBonusField = value; }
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

        public string Percent
        {
            get { return this.percentField; }
            set { this.percentField = value; }
        }

        /// <summary>
        /// petBonus and value are read through GetAttributeValue, so an absent attribute leaves its
        /// property null rather than throwing.
        /// </summary>
        public Resistance(XElement element)
        {
            PetBonus = element.GetAttributeValue("petBonus");
            Value = element.GetAttributeValue("value");
        }
    }
}
