/*
 * Captures a secondary bar from one XML element: its type plus the casting, notCasting and
 * effective values, all kept as attribute strings.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class SecondBar
    {
        private string _castingField;
        private string _effectiveField;
        private string _notCastingField;
        private string _typeField;

        public string Casting { get { return _castingField; } set { _castingField=value; } }
        public string Effective { get { return _effectiveField; } set { _effectiveField=value; } }
        public string NotCasting { get { return _notCastingField; } set { _notCastingField=value; } }
        public string Type { get { return _typeField; } set { _typeField=value; } }

        /// <summary>
        /// Type is read last but independently of the other three, so those values are not
        /// interpreted according to it here.
        /// </summary>
        public SecondBar(XElement element)
        {
            Casting = Helpers.GetAttributeValue(element, "casting");
            Effective = Helpers.GetAttributeValue(element, "effective");
            NotCasting = Helpers.GetAttributeValue(element, "notCasting");
            Type = Helpers.GetAttributeValue(element, "type");
        }
    }
}
