/*
 * Gathers per-school spell damage bonuses and a pet bonus from one XML element. Each of the six
 * schools is the "value" attribute of the same-named child element, kept as a string, and the
 * first "petBonus" child becomes a SpellPetBonus object. No attribute of the parent element itself
 * is read.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class SpellDamageBonuses
  {
    private string _arcaneField;

    private string _fireField;

    private string _frostField;

    private string _holyField;

    private string _natureField;

    private string _shadowField;

    private SpellPetBonus _petBonusField;

    public string Arcane
    {
      get
      {
        return this._arcaneField;
      }
      set
      {
        this._arcaneField = value;
      }
    }

    public string Fire
    {
      get
      {
        return this._fireField;
      }
      set
      {
        this._fireField = value;
      }
    }

    public string Frost
    {
      get
      {
        return this._frostField;
      }
      set
      {
        this._frostField = value;
      }
    }

    public string Holy
    {
      get
      {
        return this._holyField;
      }
      set
      {
        this._holyField = value;
      }
    }

    public string Nature
    {
      get
      {
        return this._natureField;
      }
      set
      {
        this._natureField = value;
      }
    }

    public string Shadow
    {
      get
      {
        return this._shadowField;
      }
      set
      {
        this._shadowField = value;
      }
    }

    public SpellPetBonus PetBonus
    {
      get
      {
        return this._petBonusField;
      }
      set
      {
        this._petBonusField = value;
      }
    }

    /// <summary>
    /// A school child holding value "150" gives that property "150". A missing child leaves it null
    /// through FirstOrDefault, and only the first of repeated children counts.
    /// </summary>
    public SpellDamageBonuses(XElement element)
    {
      Arcane = element.Elements("arcane").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
      Fire = element.Elements("fire").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
      Frost = element.Elements("frost").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
      Holy = element.Elements("holy").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
      Nature = element.Elements("nature").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
      Shadow = element.Elements("shadow").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
      // PetBonus stays null when there is no petBonus child, so readers must check it before using
      // its members; this is the only property built as an object rather than a string.
      PetBonus = element.Elements("petBonus").Select(e => new SpellPetBonus(e)).FirstOrDefault();
    }
  }
}
