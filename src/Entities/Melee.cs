/*
 * Builds the melee section of a character's stats from an XML element by turning each known child
 * element into its typed object. Every property follows the same pattern: select the children with
 * one name, construct the type from each, and keep the first. WeaponDamage and WeaponSpeed serve
 * both hands, so main and off hand differ only by which child element they come from.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Melee
    {
        private WeaponDamage _mainHandDamageField;
        private WeaponDamage _offHandDamageField;
        private WeaponSpeed _mainHandSpeedField;
        private WeaponSpeed _offHandSpeedField;
        private Power _powerField;
        private HitRating _hitRatingField;
        private CritChance _critChanceField;
        private Expertise _expertiseField;

        public WeaponDamage MainHandDamage { get { return _mainHandDamageField; } set { _mainHandDamageField=value; } }
        public WeaponDamage OffHandDamage { get { return _offHandDamageField; } set { _offHandDamageField=value; } }
        public WeaponSpeed MainHandSpeed { get { return _mainHandSpeedField; } set { _mainHandSpeedField=value; } }
        public WeaponSpeed OffHandSpeed { get { return _offHandSpeedField; } set { _offHandSpeedField=value; } }
        public Power Power { get { return _powerField; } set { _powerField=value; } }
        public HitRating HitRating { get { return _hitRatingField; } set { _hitRatingField=value; } }
        public CritChance CritChance { get { return _critChanceField; } set { _critChanceField=value; } }
        public Expertise Expertise { get { return _expertiseField; } set { _expertiseField=value; } }
        /// <summary>
        /// FirstOrDefault stops the lazy Select after the first match, so only one object is built
        /// per name even when duplicates exist; with no matching child the property stays null, for
        /// example OffHandDamage when there is no offHandDamage element.
        /// </summary>
        public Melee(XElement element)
        {
            MainHandDamage = element.Elements("mainHandDamage").Select(e => new WeaponDamage(e)).FirstOrDefault();
            OffHandDamage = element.Elements("offHandDamage").Select(e => new WeaponDamage(e)).FirstOrDefault();
            MainHandSpeed = element.Elements("mainHandSpeed").Select(e => new WeaponSpeed (e)).FirstOrDefault();
            OffHandSpeed = element.Elements("offHandSpeed").Select(e => new WeaponSpeed(e)).FirstOrDefault();
            Power = element.Elements("power").Select(e => new Power(e)).FirstOrDefault();
            HitRating = element.Elements("hitRating").Select(e => new HitRating(e)).FirstOrDefault();
            CritChance = element.Elements("critChance").Select(e => new CritChance(e)).FirstOrDefault();
            Expertise = element.Elements("expertise").Select(e => new Expertise(e)).FirstOrDefault();
        }
    }
}
