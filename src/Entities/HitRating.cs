/*
 * Holds hit rating figures read from one XML element as raw strings: the rating value, hit percent
 * increase, penetration, and reduced armor and resist percentages. Melee and Spell both build it
 * from their hitRating child, so one type serves both sections, and an attribute a section lacks
 * is read the same way as any other.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class HitRating
    {
        private string _increasedHitPercentField;
        private string _penetrationField;
        private string _reducedArmorPercentField;
        private string _valueField;
        private string _reducedResistField;

        public string IncreasedHitPercent { get { return _increasedHitPercentField; } set { _increasedHitPercentField=value; } }
        public string Penetration { get { return _penetrationField; } set { _penetrationField=value; } }
        public string ReducedArmorPercent { get { return _reducedArmorPercentField; } set { _reducedArmorPercentField=value; } }
        public string Value { get { return _valueField; } set { _valueField=value; } }
        public string ReducedResist { get { return _reducedResistField; } set { _reducedResistField=value; } }

        /// <summary>
        /// Attributes are read in a different order than the properties are declared; this has no
        /// effect because each assignment is independent of the others.
        /// </summary>
        public HitRating(XElement element)
        {
            IncreasedHitPercent = Helpers.GetAttributeValue(element, "increasedHitPercent");
            Penetration = Helpers.GetAttributeValue(element, "penetration");
            ReducedArmorPercent = Helpers.GetAttributeValue(element, "reducedArmorPercent");
            ReducedResist = Helpers.GetAttributeValue(element, "reducedResist");
            Value = Helpers.GetAttributeValue(element, "value");
        }
    }
}
