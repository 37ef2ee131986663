/*
 * Groups the defensive sections of a character. It reads the armor, defense, dodge, parry, block
 * and resilience children of one element and passes each to its own class, which reads that
 * child's attributes. Of these, Defense is the one whose code is shown here; it copies five
 * attributes as strings. CharacterTab builds this object from its defenses child.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Defenses
    {

        private Armor armorField;

        private Defense defenseField;

        private Dodge dodgeField;

        private Parry parryField;

        private Block blockField;

        private Resilience resilienceField;

        public Armor Armor
        {
            get
            {
                return armorField;
            }
            set
            {
                armorField = value;
            }
        }

        public Defense Defense
        {
            get
            {
                return this.defenseField;
            }
            set
            {
                this.defenseField = value;
            }
        }

        public Dodge Dodge
        {
            get
            {
                return this.dodgeField;
            }
            set
            {
                this.dodgeField = value;
            }
        }

        public Parry Parry
        {
            get
            {
                return this.parryField;
            }
            set
            {
                this.parryField = value;
            }
        }

        public Block Block
        {
            get
            {
                return this.blockField;
            }
            set
            {
                this.blockField = value;
            }
        }

        public Resilience Resilience
        {
            get
            {
                return this.resilienceField;
            }
            set
            {
                this.resilienceField = value;
            }
        }

        /// <summary>
        /// Each of the six lookups is independent: the first direct child with that name is
        /// converted, and a missing one sets its property to null. So an element with only
        /// &lt;armor&gt; and &lt;dodge&gt; children leaves Defense, Parry, Block and Resilience
        /// null.
        /// </summary>
        public Defenses(XElement element)
        {
            Armor = element.Elements("armor").Select(e => new Armor(e)).FirstOrDefault();
            Defense = element.Elements("defense").Select(e => new Defense(e)).FirstOrDefault();
            Dodge = element.Elements("dodge").Select(e => new Dodge(e)).FirstOrDefault();
            Parry = element.Elements("parry").Select(e => new Parry(e)).FirstOrDefault();
            Block = element.Elements("block").Select(e => new Block(e)).FirstOrDefault();
            Resilience = element.Elements("resilience").Select(e => new Resilience(e)).FirstOrDefault();
        }
    }
}
