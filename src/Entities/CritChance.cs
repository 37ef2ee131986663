/*
 * Holds the percent, plusPercent and rating attributes of one crit chance XML element as unparsed
 * strings.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class CritChance
    {
       string _percentField;
         string _plusPercentField;
        string _ratingField;

        public string Percent
        {
            get { return _percentField; }
            set { _percentField = value; }
        }

        public string PlusPercent
        {
            get { return _plusPercentField; }
            set { _plusPercentField = value; }
        }

        public string Rating
        {
            get { return _ratingField; }
            set { _ratingField = value; }
        }

        // Constructors
        public CritChance(XElement element)
        {
            // These three attribute names are the whole contract with the XML; the constructor
            // reads no other attributes of the element.
            Percent = Helpers.GetAttributeValue(element, "percent");
            PlusPercent = Helpers.GetAttributeValue(element, "plusPercent");
            Rating = Helpers.GetAttributeValue(element, "rating");
        }
    }
}
