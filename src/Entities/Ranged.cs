/*
 * Groups six ranged combat figures into one object. Each is built from the first direct child of
 * the given XML element with the matching name, and each stays null when its child is absent.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Ranged
    {
        // Properties
        RangedWeaponSkill _weaponSkillField;
        WeaponDamage _damageField;
        WeaponSpeed _speedField;
        Power _powerField;
        HitRating _hitRatingField;
        CritChance _critChanceField;

        public RangedWeaponSkill WeaponSkill
        {
            get { return _weaponSkillField; }
            set { _weaponSkillField = value; }
        }

        public WeaponDamage Damage
        {
            get { return _damageField; }
            set { _damageField = value; }
        }

        public WeaponSpeed Speed
        {
            get { return _speedField; }
            set { _speedField = value; }
        }

        public Power Power
        {
            get { return _powerField; }
            set { _powerField = value; }
        }

        public HitRating HitRating
        {
            get { return _hitRatingField; }
            set { _hitRatingField = value; }
        }

        public CritChance CritChance
        {
            get { return _critChanceField; }
            set { _critChanceField = value; }
        }

        // Constructors
        public Ranged(XElement element)   
        {
            // Each query runs only to its first match, so a repeated child, such as two damage
            // elements, builds a single WeaponDamage from the first one. An element that lacks,
            // for example, critChance leaves CritChance null while the other properties are still
            // filled.
            WeaponSkill = (from e in element.Elements("weaponSkill") select new RangedWeaponSkill(e)).FirstOrDefault();
            Damage = (from e in element.Elements("damage") select new WeaponDamage(e)).FirstOrDefault();
            Speed = (from e in element.Elements("speed") select new WeaponSpeed(e)).FirstOrDefault();
            // Power names both the property and its type, and C# resolves new Power(e) here to the
            // type.
            this.Power = (from e in element.Elements("power") select new Power(e)).FirstOrDefault();
            HitRating = (from e in element.Elements("hitRating") select new HitRating(e)).FirstOrDefault();
            CritChance = (from e in element.Elements("critChance") select new CritChance(e)).FirstOrDefault();
        }
    }
}
