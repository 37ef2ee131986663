/*
 * Reads two PvP counters, each stored as the "value" attribute of a named child element rather
 * than as an attribute of this element.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class Pvp
  {
    private string _lifetimehonorablekillsField;

    private string _arenacurrencyField;

    public string Lifetimehonorablekills
    {
      get
      {
        return this._lifetimehonorablekillsField;
      }
      set
      {
        this._lifetimehonorablekillsField = value;
      }
    }

    public string Arenacurrency
    {
      get
      {
        return this._arenacurrencyField;
      }
      set
      {
        this._arenacurrencyField = value;
      }
    }

    public Pvp(XElement element)
    {
      // A missing child leaves the property null through FirstOrDefault; with repeated children
      // only the first one's value is kept.
      Lifetimehonorablekills = element.Elements("lifetimehonorablekills").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
      Arenacurrency = element.Elements("arenacurrency").Select(e => Helpers.GetAttributeValue(e, "value")).FirstOrDefault();
    }
  }
}
