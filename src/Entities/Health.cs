/*
 * Wraps the single effective attribute of a health XML element as a string.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Health
    {
        private string _effectiveField;

        public string Effective { get { return _effectiveField; } set { _effectiveField=value; } }
        public Health(XElement element)
        {
            Effective = Helpers.GetAttributeValue(element, "effective");
        }
    }
}
