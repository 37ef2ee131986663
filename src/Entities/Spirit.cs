/*
 * Extends BaseStat with health and mana regeneration strings read from the same XML element.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class Spirit : BaseStat
  {
    private string _healthRegenField;

    private string _manaRegenField;

    public string HealthRegen
    {
      get
      {
        return this._healthRegenField;
      }
      set
      {
        this._healthRegenField = value;
      }
    }

    public string ManaRegen
    {
      get
      {
        return this._manaRegenField;
      }
      set
      {
        this._manaRegenField = value;
      }
    }

    /// <summary>
    /// The base constructor has already filled Base and Effective from this element before these
    /// two attributes are read.
    /// </summary>
    public Spirit(XElement element)
      : base(element)
    {
      HealthRegen = Helpers.GetAttributeValue(element, "healthRegen");
      ManaRegen = Helpers.GetAttributeValue(element, "manaRegen");
    }
  }
}
