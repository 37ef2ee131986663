/*
 * Holds the speed value and haste figures read from one XML element, all kept as unparsed strings.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class WeaponSpeed
    {

        private string hastePercentField;

        private string hasteRatingField;

        private string valueField;

        public string HastePercent
        {
            get
            {
                return this.hastePercentField;
            }
            set
            {
                this.hastePercentField = value;
            }
        }

        public string HasteRating
        {
            get
            {
                return this.hasteRatingField;
            }
            set
            {
                this.hasteRatingField = value;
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
        /// Each attribute is read on its own through GetAttributeValue, so an element with only
        /// value="2.60" gives Value "2.60" and null for both haste properties. No conversion or
        /// range check is done, so callers parse these themselves.
        /// </summary>
        public WeaponSpeed(XElement element)
        {
            HastePercent = element.GetAttributeValue("hastePercent");
            HasteRating = element.GetAttributeValue("hasteRating");
            Value = element.GetAttributeValue("value");
        }
    }
}
