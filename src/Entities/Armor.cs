/*
 * Extends BaseStat with the percent and petBonus attributes of an armor XML element.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Armor : BaseStat
    {
        private string _percentField;
        private string _petBonusField;

        public string Percent { get { return _percentField; } set { _percentField=value; } }
        public string PetBonus { get { return _petBonusField; } set { _petBonusField=value; } }
        /// <summary>
        /// The base constructor runs first on the same element, so BaseStat's values are set before
        /// the two extra attributes are read.
        /// </summary>
        public Armor(XElement element)
            : base(element)
        {
            Percent = Helpers.GetAttributeValue(element, "percent");
            PetBonus = Helpers.GetAttributeValue(element, "petBonus");
        }
    }
}
