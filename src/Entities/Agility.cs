/*
 * Builds an agility stat entry from one XML element. It keeps the armor, attack and critHitPercent
 * attributes as raw, unparsed strings, alongside whatever the BaseStat constructor reads from the
 * same element.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Agility : BaseStat
    {

        private string armorField;

        private string attackField;

        private string critHitPercentField;

        public string Armor
        {
            get
            {
                return this.armorField;
            }
            set
            {
                this.armorField = value;
            }
        }

        public string Attack
        {
            get { return this.attackField; }
            set { this.attackField = value; }
        }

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

        /// <summary>
        /// The base constructor runs on the same element before this body. If any of the three
        /// attributes is missing, its property is left null.
        /// </summary>
        public Agility(XElement element)
            : base(element)
        {
            Armor = element.GetAttributeValue("armor");
            Attack = element.GetAttributeValue("attack");
            CritHitPercent = element.GetAttributeValue("critHitPercent");
        }
    }
}
