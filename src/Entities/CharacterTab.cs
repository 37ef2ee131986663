/*
 * Turns a characterTab element into the character sheet's sections. Two attributes are kept as
 * strings, single sections such as pvp, bars, stats and defenses are built by their own classes,
 * and four list sections are unwrapped from a container element into arrays. Every section is read
 * from direct children only, and each constructor gets its child element so that the nested
 * classes parse their own parts. Lists keep document order.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class CharacterTab
    {

        private string buffsField;

        private string debuffsField;

        /// <summary>
        /// Null when the element has no talentSpecs container; an empty array when the container
        /// exists but holds no talentSpec children.
        /// </summary>
        private TalentSpec[] talentSpecsField;

        private Pvp pvpField;

        private ProfessionsSkill[] professionsField;

        private CharacterBars characterBarsField;

        private BaseStats baseStatsField;

        private Resistances resistancesField;

        private Melee meleeField;
        private Ranged rangedField;
        private Spell spellField;

        private Defenses defensesField;

        private ItemsCollection itemsField;

        private Glyph[] glyphsField;

        public string Buffs
        {
            get
            {
                return this.buffsField;
            }
            set
            {
                this.buffsField = value;
            }
        }

        public string Debuffs
        {
            get
            {
                return this.debuffsField;
            }
            set
            {
                this.debuffsField = value;
            }
        }

        public TalentSpec[] TalentSpecs
        {
            get
            {
                return this.talentSpecsField;
            }
            set
            {
                this.talentSpecsField = value;
            }
        }

        public Pvp Pvp
        {
            get { return this.pvpField; }
            set { this.pvpField = value; }
        }

        public ProfessionsSkill[] Professions
        {
            get
            {
                return this.professionsField;
            }
            set
            {
                this.professionsField = value;
            }
        }

        public CharacterBars CharacterBars
        {
            get
            {
                return this.characterBarsField;
            }
            set
            {
                this.characterBarsField = value;
            }
        }

        public BaseStats BaseStats
        {
            get { return this.baseStatsField; }
            set { this.baseStatsField = value; }
        }

        public Resistances Resistances
        {
            get
            {
                return this.resistancesField;
            }
            set
            {
                this.resistancesField = value;
            }
        }

        public Melee Melee
        {
            get { return this.meleeField; }
            set { this.meleeField = value; }
        }

        public Ranged Ranged
        {
            get
            {
                return this.rangedField;
            }
            set
            {
                this.rangedField = value;
            }
        }

        public Spell Spell
        {
            get
            {
                return this.spellField;
            }
            set
            {
                this.spellField = value;
            }
        }

        public Defenses Defenses
        {
            get
            {
                return this.defensesField;
            }
            set
            {
                this.defensesField = value;
            }
        }

        public ItemsCollection Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        public Glyph[] Glyphs
        {
            get { return this.glyphsField; }
            set { this.glyphsField = value; }
        }

        /// <summary>
        /// For a single section, the first child of that name wins, and a missing one yields null.
        /// </summary>
        public CharacterTab(XElement element)
        {
            // Buffs and debuffs are attributes on the characterTab element itself, kept as raw
            // strings, or null when absent.
            Buffs = element.GetAttributeValue("buffs");
            Debuffs = element.GetAttributeValue("debuffs");
            // Nested Select: the outer one picks each talentSpecs container, the inner one turns
            // its talentSpec children into an array, and FirstOrDefault keeps only the first
            // container's array. For example, one container with two talentSpec children gives a
            // two-entry array, and no container gives null.
            TalentSpecs = element.Elements("talentSpecs").Select(e => e.Elements("talentSpec").Select(e2 => new TalentSpec(e2)).ToArray()).FirstOrDefault();
            Pvp = element.Elements("pvp").Select(e => new Pvp(e)).FirstOrDefault();
            // Same pattern, but the children are named skill; a professions element holding three
            // skill elements yields three ProfessionsSkill objects in document order.
            Professions = element.Elements("professions").Select(e => e.Elements("skill").Select(e2 => new ProfessionsSkill(e2)).ToArray()).FirstOrDefault();
            CharacterBars = element.Elements("characterBars").Select(e => new CharacterBars(e)).FirstOrDefault();
            BaseStats = element.Elements("baseStats").Select(e => new BaseStats(e)).FirstOrDefault();
            Resistances = element.Elements("resistances").Select(e => new Resistances(e)).FirstOrDefault();
            Melee = element.Elements("melee").Select(e => new Melee(e)).FirstOrDefault();
            Ranged = element.Elements("ranged").Select(e => new Ranged(e)).FirstOrDefault();
            Spell = element.Elements("spell").Select(e => new Spell(e)).FirstOrDefault();
            Defenses = element.Elements("defenses").Select(e => new Defenses(e)).FirstOrDefault();
            // Unlike the other lists, Items is never null here. A new ItemsCollection is always
            // made, and it receives a null array when no items element exists.
            Items = new ItemsCollection(element.Elements("items").Select(e => e.Elements("item").Select(e2 => new Item(e2)).ToArray()).FirstOrDefault());
            // Glyphs follows the talent pattern and stays null when the glyphs container is
            // absent.
            Glyphs = element.Elements("glyphs").Select(e => e.Elements("glyph").Select(e2 => new Glyph(e2)).ToArray()).FirstOrDefault();
        }
    }
}
