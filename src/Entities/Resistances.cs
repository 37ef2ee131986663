/*
 * Collects six school resistances, each built from the same-named child element into its own
 * Resistance object. The XML element names are lower case, so "arcane" fills Arcane and so on, and
 * attributes of this element itself are not read.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class Resistances
  {
    private Resistance _arcaneField;

    private Resistance _fireField;

    private Resistance _frostField;

    private Resistance _holyField;

    private Resistance _natureField;

    private Resistance _shadowField;

    public Resistance Arcane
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

    public Resistance Fire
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

    public Resistance Frost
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

    public Resistance Holy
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

    public Resistance Nature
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

    public Resistance Shadow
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

    /// <summary>
    /// Every school follows the same pattern: find direct children with that name, wrap the first
    /// in a Resistance, or leave the property null if none is present. A document lacking "holy"
    /// thus gives Holy == null while the other five still fill, so readers must null-check each
    /// one.
    /// </summary>
    public Resistances(XElement element)
    {
      Arcane = element.Elements("arcane").Select(e => new Resistance(e)).FirstOrDefault();
      Fire = element.Elements("fire").Select(e => new Resistance(e)).FirstOrDefault();
      Frost = element.Elements("frost").Select(e => new Resistance(e)).FirstOrDefault();
      Holy = element.Elements("holy").Select(e => new Resistance(e)).FirstOrDefault();
      Nature = element.Elements("nature").Select(e => new Resistance(e)).FirstOrDefault();
      Shadow = element.Elements("shadow").Select(e => new Resistance(e)).FirstOrDefault();
    }
  }
}
