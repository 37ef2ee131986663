/*
 * Abstract base for stats read from one XML element, keeping its "base" and "effective" attributes
 * as strings; Spirit extends it with more attributes.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public abstract class BaseStat
  {
    private string _baseField;

    private string _effectiveField;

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

    /// <summary>
    /// Derived constructors run this first, so both values are set before their own attributes are
    /// read.
    /// </summary>
    public BaseStat(XElement element)
    {
      Base = Helpers.GetAttributeValue(element, "base");
      Effective = Helpers.GetAttributeValue(element, "effective");
    }
  }
}
