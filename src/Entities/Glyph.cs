/*
 * Describes one glyph by copying five attributes of its XML element (effect, icon, id, name and
 * type) into string properties.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Glyph
    {
        private string _effectField;
        private string _iconField;
        private string _idField;
        private string _nameField;
        private string _typeField;

        public string Effect { get { return _effectField; } set { _effectField=value; } }
        public string Icon { get { return _iconField; } set { _iconField=value; } }
        public string Id { get { return _idField; } set { _idField=value; } }
        public string Name { get { return _nameField; } set { _nameField=value; } }
        public string Type { get { return _typeField; } set { _typeField=value; } }
        /// <summary>
        /// Id and Icon stay strings, so an id with leading zeros or an icon name is kept exactly as
        /// written in the XML; nothing here checks that any attribute exists.
        /// </summary>
        public Glyph(XElement element)
        {
            Effect = Helpers.GetAttributeValue(element, "effect");
            Icon = Helpers.GetAttributeValue(element, "icon");
            Id = Helpers.GetAttributeValue(element, "id");
            Name = Helpers.GetAttributeValue(element, "name");
            Type = Helpers.GetAttributeValue(element, "type");
        }
    }
}
