/*
 * Reads the attack, damage and fromType attributes of one XML element into strings, kept as
 * written.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class SpellPetBonus
    {
        private string _attackField;
        private string _damageField;
        private string _fromTypeField;

        public string Attack { get { return _attackField; } set { _attackField=value; } }
        public string Damage { get { return _damageField; } set { _damageField=value; } }
        public string FromType { get { return _fromTypeField; } set { _fromTypeField=value; } }
        /// <summary>
        /// FromType is only stored; nothing here maps it to another type or checks it against the
        /// other values.
        /// </summary>
        public SpellPetBonus(XElement element)
        {
            Attack = Helpers.GetAttributeValue(element, "attack");
            Damage = Helpers.GetAttributeValue(element, "damage");
            FromType = Helpers.GetAttributeValue(element, "fromType");
        }
    }
}
