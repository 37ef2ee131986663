/*
 * Holds resilience figures, a value and two percentages, as strings read from the attributes of
 * one XML element.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class Resilience
  {
    private string _damagePercentField;

    private string _hitPercentField;

    private string _valueField;

    public string DamagePercent
    {
      get
      {
        return this._damagePercentField;
      }
      set
      {
        this._damagePercentField = value;
      }
    }

    public string HitPercent
    {
      get
      {
        return this._hitPercentField;
      }
      set
      {
        this._hitPercentField = value;
      }
    }

    public string Value
    {
      get
      {
        return this._valueField;
      }
      set
      {
        this._valueField = value;
      }
    }

    /// <summary>
    /// Only attributes are read, so any child elements are ignored. The strings are kept as
    /// written, so value="120" stays "120".
    /// </summary>
    public Resilience(XElement element)
    {
      DamagePercent = Helpers.GetAttributeValue(element, "damagePercent");
      HitPercent = Helpers.GetAttributeValue(element, "hitPercent");
      Value = Helpers.GetAttributeValue(element, "value");
    }
  }
}
