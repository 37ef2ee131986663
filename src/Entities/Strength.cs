/*
 * Adds the attack and block attributes of a strength XML element to the values BaseStat reads.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Strength : BaseStat
    {
        private string _attackField;
        private string _blockField;

        public string Attack { get { return _attackField; } set { _attackField=value; } }    
        public string Block { get { return _blockField; } set { _blockField=value; } }
        /// <summary>
        /// The base constructor reads the same element first, then the two extra attributes are
        /// set.
        /// </summary>
        public Strength(XElement element)
            : base(element)
        {
            Attack = Helpers.GetAttributeValue(element, "attack");
            Block = Helpers.GetAttributeValue(element, "block");
        }
    }
}
