/*
 * Reads the increasePercent, percent and rating attributes of a dodge XML element into string
 * properties, one per attribute, with no parsing or validation.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Dodge
    {
        private string _increasePercentField;
        private string _percentField;
        private string _ratingField;

        public string IncreasePercent { get { return _increasePercentField; } set { _increasePercentField=value; } }
        public string Percent { get { return _percentField; } set { _percentField=value; } }
        public string Rating { get { return _ratingField; } set { _ratingField=value; } }
        /// <summary>
        /// Every value comes from Helpers.GetAttributeValue, so whatever it yields for an absent
        /// attribute is stored as is.
        /// </summary>
        public Dodge(XElement element)
        {
            IncreasePercent = Helpers.GetAttributeValue(element, "increasePercent");
            Percent = Helpers.GetAttributeValue(element, "percent");
            Rating = Helpers.GetAttributeValue(element, "rating");
        }
    }
}
