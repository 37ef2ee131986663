/*
 * Holds one weapon's damage figures as strings read from the attributes of one XML element:
 * minimum and maximum, speed, DPS and a percentage.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class WeaponDamage
  {
    private string _dpsField;

    private string _maxField;

    private string _minField;

    private string _percentField;

    private string _speedField;

    public string Dps
    {
      get
      {
        return this._dpsField;
      }
      set
      {
        this._dpsField = value;
      }
    }

    public string Max
    {
      get
      {
        return this._maxField;
      }
      set
      {
        this._maxField = value;
      }
    }

    public string Min
    {
      get
      {
        return this._minField;
      }
      set
      {
        this._minField = value;
      }
    }

    public string Percent
    {
      get
      {
        return this._percentField;
      }
      set
      {
        this._percentField = value;
      }
    }

    public string Speed
    {
      get
      {
        return this._speedField;
      }
      set
      {
        this._speedField = value;
      }
    }

    /// <summary>
    /// The values are copies of the XML attributes. Dps is not computed from Min, Max and Speed, so
    /// they are only as consistent as the source data.
    /// </summary>
    public WeaponDamage(XElement element)
    {
      Dps = Helpers.GetAttributeValue(element, "dps");
      Max = Helpers.GetAttributeValue(element, "max");
      Min = Helpers.GetAttributeValue(element, "min");
      Percent = Helpers.GetAttributeValue(element, "percent");
      Speed = Helpers.GetAttributeValue(element, "speed");
    }
  }
}
