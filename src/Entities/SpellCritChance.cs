/*
 * Gathers spell critical chance per school plus an overall rating from one XML element. The six
 * school values sit in child elements, each contributing its "percent" attribute, while Rating is
 * an attribute of the parent element itself. Unlike Resistances, the schools are kept as plain
 * strings, not wrapped objects.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class SpellCritChance
  {
    private string _arcaneField;

    private string _fireField;

    private string _frostField;

    private string _holyField;

    private string _natureField;

    private string _shadowField;

    private string _ratingField;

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

    public string Rating
    {
      get
      {
        return this._ratingField;
      }
      set
      {
        this._ratingField = value;
      }
    }

    /// <summary>
    /// Each school line picks the first direct child with that name and reads its "percent".
    /// Without such a child the property stays null, and the other schools are unaffected.
    /// </summary>
    public SpellCritChance(XElement element)
    {
      this.Arcane = element.Elements("arcane").Select(e => Helpers.GetAttributeValue(e, "percent")).FirstOrDefault();
      this.Fire = element.Elements("fire").Select(e => Helpers.GetAttributeValue(e, "percent")).FirstOrDefault();
      this.Frost = element.Elements("frost").Select(e => Helpers.GetAttributeValue(e, "percent")).FirstOrDefault();
      this.Holy = element.Elements("holy").Select(e => Helpers.GetAttributeValue(e, "percent")).FirstOrDefault();
      this.Nature = element.Elements("nature").Select(e => Helpers.GetAttributeValue(e, "percent")).FirstOrDefault();
      this.Shadow = element.Elements("shadow").Select(e => Helpers.GetAttributeValue(e, "percent")).FirstOrDefault();
      // Rating is read from the parent, not a child, so a parent with rating "12" holding a fire
      // child with percent "3.5" gives Rating "12" and Fire "3.5".
      this.Rating = Helpers.GetAttributeValue(element, "rating");
    }
  }
}
