/*
 * Wraps the value attribute of one modelBasePath XML element, which Character reads from its first
 * such child.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class ModelBasePath
    {
        string _valueField;

        public string Value
        {
            get { return _valueField; }
            set { _valueField = value; }
        }

        public ModelBasePath(XElement element)
        {
            this.Value = Helpers.GetAttributeValue(element, "value");
        }
    }
}
