/*
 * Builds the spell section of a character's stats from an XML element, mixing typed child objects
 * with plain strings. Bonus damage, hit rating, crit chance, mana regen and haste are each built
 * from the first child of that name, while bonusHealing and penetration reduce to the value
 * attribute of their first child. HitRating is the same type Melee uses.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Spell
    {
        private SpellDamageBonuses _bonusDamageField;
        private string _bonusHealingField;
        private HitRating _hitRatingField;
        private SpellCritChance _critChanceField;
        private string _penetrationField;
        private ManaRegen _manaRegenField;
        private HasteRating _hasteRatingField;

        public SpellDamageBonuses BonusDamage { get { return _bonusDamageField; } set { _bonusDamageField=value; } }
        public string BonusHealing { get { return _bonusHealingField; } set { _bonusHealingField=value; } }
        public HitRating HitRating { get { return _hitRatingField; } set { _hitRatingField=value; } }
        public SpellCritChance CritChance { get { return _critChanceField; } set { _critChanceField=value; } }
        public string Penetration { get { return _penetrationField; } set { _penetrationField=value; } }
        public ManaRegen ManaRegen { get { return _manaRegenField; } set { _manaRegenField=value; } }
        public HasteRating HasteRating { get { return _hasteRatingField; } set { _hasteRatingField=value; } }
        /// <summary>
        /// BonusHealing becomes whatever Helpers.GetAttributeValue returns for the value attribute
        /// of the first bonusHealing child; with no such child it stays null, since FirstOrDefault
        /// over strings returns null. Later children of any name are ignored.
        /// </summary>
        public Spell(XElement element)
        {
            BonusDamage = element.Elements("bonusDamage").Select(e => new SpellDamageBonuses(e)).FirstOrDefault();
            BonusHealing = element.Elements("bonusHealing").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
            HitRating = element.Elements("hitRating").Select(e => new HitRating (e)).FirstOrDefault();
            CritChance = element.Elements("critChance").Select(e => new SpellCritChance(e)).FirstOrDefault();
            Penetration = element.Elements("penetration").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
            ManaRegen = element.Elements("manaRegen").Select(e => new ManaRegen(e)).FirstOrDefault();
            HasteRating = element.Elements("hasteRating").Select(e => new HasteRating(e)).FirstOrDefault();
        }
    }
}
