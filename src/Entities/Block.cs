/*
 * Copies three attributes of one XML element into string properties and keeps the text as given,
 * without parsing any numbers.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Block
    {
        string _increasePercentField;
        string _percentField;
        string _ratingField;
        public string IncreasePercent
        {
            get { return _increasePercentField; }
            set { _increasePercentField = value; }
        }

        public string Percent
        {
            get { return _percentField; }
            set { _percentField = value; }
        }

        public string Rating
        {
            get { return _ratingField; }
            set { _ratingField = value; }
        }

        // Constructors
        public Block(XElement element)
        {
            // Each property takes its value from the attribute named in the call; what an absent
            // attribute yields is up to Helpers.GetAttributeValue.
            IncreasePercent = Helpers.GetAttributeValue(element, "increasePercent");
            Percent = Helpers.GetAttributeValue(element, "percent");
            Rating = Helpers.GetAttributeValue(element, "rating");
        }
    }
}
