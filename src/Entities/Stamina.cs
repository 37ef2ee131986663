/*
 * Builds a stamina stat entry from one XML element, adding health and petBonus strings to what
 * BaseStat reads.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Stamina : BaseStat
    {

        private string healthField;

        private string petBonusField;

        public string Health
        {
            get
            {
                return this.healthField;
            }
            set
            {
                this.healthField = value;
            }
        }

        public string PetBonus
        {
            get { return this.petBonusField; }
            set { this.petBonusField = value; }
        }

        /// <summary>
        /// Runs after the base constructor on the same element; missing attributes leave Health or
        /// PetBonus null.
        /// </summary>
        public Stamina(XElement element)
            : base(element)
        {
            Health = element.GetAttributeValue("health");
            PetBonus = element.GetAttributeValue("petBonus");
        }
    }
}
