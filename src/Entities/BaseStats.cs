/*
 * Builds six stat sub-objects from one XML element, each from the first direct child element with
 * the matching name. The properties are plain get/set wrappers, so callers can also replace any of
 * them after construction.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class BaseStats
    {
        Strength _strengthField;
        Agility _agilityField;
        Stamina _staminaField;
        Intellect _intellectField;
        Spirit _spiritField;
        Armor _armorField;

        public Strength Strength
        {
            get { return _strengthField; }
            set { _strengthField = value; }
        }

        public Agility Agility
        {
            get { return _agilityField; }
            set { _agilityField = value; }
        }

        public Stamina Stamina
        {
            get { return _staminaField; }
            set { _staminaField = value; }
        }

        public Intellect Intellect
        {
            get { return _intellectField; }
            set { _intellectField = value; }
        }

        public Spirit Spirit
        {
            get { return _spiritField; }
            set { _spiritField = value; }
        }

        public Armor Armor
        {
            get { return _armorField; }
            set { _armorField = value; }
        }

        /// <summary>
        /// Each lookup matches only direct children, by exact local name. A missing child leaves
        /// that property null. When a name repeats, only the first child becomes an object, because
        /// FirstOrDefault stops the deferred select after one element. For example, an element with
        /// two strength children and no armor child gets Strength built from the first strength
        /// child and Armor left null.
        /// </summary>
        public BaseStats(XElement element)
        {
            this.Strength = (from e in element.Elements("strength")
                             select new Strength(e)).FirstOrDefault();

            this.Agility = (from e in element.Elements("agility")
                            select new Agility(e)).FirstOrDefault();

            this.Stamina = (from e in element.Elements("stamina")
                            select new Stamina(e)).FirstOrDefault();

            this.Intellect = (from e in element.Elements("intellect")
                              select new Intellect(e)).FirstOrDefault();

            this.Spirit = (from e in element.Elements("spirit")
                           select new Spirit(e)).FirstOrDefault();

            this.Armor = (from e in element.Elements("armor")
                          select new Armor(e)).FirstOrDefault();
        }
    }
}
