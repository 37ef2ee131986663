/*
 * Keeps the rating and value attributes of one weaponSkill XML element as strings. The only way to
 * build it is the constructor, since there is no parameterless one.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class RangedWeaponSkill
    {
        // Properties
        string _ratingField;
        string _valueField;

        public string Rating
        {
            get { return _ratingField; }
            set { _ratingField = value; }
        }

        public string Value
        {
            get { return _valueField; }
            set { _valueField = value; }
        }

        // Constructors
        public RangedWeaponSkill(XElement element)
        {
            Rating = Helpers.GetAttributeValue(element, "rating");
            Value = Helpers.GetAttributeValue(element, "value");
        }
    }
}
