/*
 * Holds five power-related values as strings read from the attributes of one XML element: base and
 * effective, plus increased DPS and pet attack and spell figures. Unlike Spirit it does not derive
 * from BaseStat, so it reads "base" and "effective" itself.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class Power
  {
    private string _baseField;

    private string _effectiveField;

    private string _increasedDpsField;

    private string _petAttackField;

    private string _petSpellField;

    public string Base
    {
      get
      {
        return this._baseField;
      }
      set
      {
        this._baseField = value;
      }
    }

    public string Effective
    {
      get
      {
        return this._effectiveField;
      }
      set
      {
        this._effectiveField = value;
      }
    }

    public string IncreasedDps
    {
      get
      {
        return this._increasedDpsField;
      }
      set
      {
        this._increasedDpsField = value;
      }
    }

    public string PetAttack
    {
      get
      {
        return this._petAttackField;
      }
      set
      {
        this._petAttackField = value;
      }
    }

    public string PetSpell
    {
      get
      {
        return this._petSpellField;
      }
      set
      {
        this._petSpellField = value;
      }
    }

    /// <summary>
    /// All five values come from attributes of this one element and none is derived from another,
    /// so Effective is whatever the XML says rather than a sum of Base and bonuses.
    /// </summary>
    public Power(XElement element)
    {
      Base = Helpers.GetAttributeValue(element, "base");
      Effective = Helpers.GetAttributeValue(element, "effective");
      IncreasedDps = Helpers.GetAttributeValue(element, "increasedDps");
      PetAttack = Helpers.GetAttributeValue(element, "petAttack");
      PetSpell = Helpers.GetAttributeValue(element, "petSpell");
    }
  }
}
