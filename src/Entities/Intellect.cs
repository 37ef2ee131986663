/*
 * Builds an intellect stat entry from one XML element, adding critHitPercent, mana and petBonus as
 * unparsed strings to what BaseStat reads.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Intellect : BaseStat
    {

        private string critHitPercentField;

        private string manaField;

        private string petBonusField;

        public string CritHitPercent
        {
            get
            {
                return this.critHitPercentField;
            }
            set
            {
                this.critHitPercentField = value;
            }
        }

        public string Mana
        {
            get { return this.manaField; }
            set { this.manaField = value; }
        }

        public string PetBonus
        {
            get { return this.petBonusField; }
            set { this.petBonusField = value; }
        }

        /// <summary>
        /// The base constructor reads the element first. Each of the three attributes read here
        /// becomes null when the element lacks it, and no value is validated.
        /// </summary>
        public Intellect(XElement element)
            : base(element)
        {
            CritHitPercent = element.GetAttributeValue("critHitPercent");
            Mana = element.GetAttributeValue("mana");
            PetBonus = element.GetAttributeValue("petBonus");
        }
    }
}
