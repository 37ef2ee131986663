/*
 * Keeps the two mana regeneration values, while casting and while not casting, as strings read
 * from the attributes of one XML element.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class ManaRegen
  {
    private string _castingField;

    private string _notCastingField;

    public string Casting
    {
      get
      {
        return this._castingField;
      }
      set
      {
        this._castingField = value;
      }
    }

    public string NotCasting
    {
      get
      {
        return this._notCastingField;
      }
      set
      {
        this._notCastingField = value;
      }
    }

    public ManaRegen(XElement element)
    {
      Casting = Helpers.GetAttributeValue(element, "casting");
      // The attribute name must be exactly "notCasting", because XML name matching is
      // case-sensitive.
      NotCasting = Helpers.GetAttributeValue(element, "notCasting");
    }
  }
}
