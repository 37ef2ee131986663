/*
 * Holds parry figures as strings read from three attributes of one XML element, with no numeric
 * conversion.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class Parry
  {
    private string _increasePercentField;

    private string _percentField;

    private string _ratingField;

    public string IncreasePercent
    {
      get
      {
        return this._increasePercentField;
      }
      set
      {
        this._increasePercentField = value;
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
    /// Attribute names must match exactly, including case, so "increasePercent" maps to
    /// IncreasePercent; nothing is read from child elements.
    /// </summary>
    public Parry(XElement element)
    {
      IncreasePercent = Helpers.GetAttributeValue(element, "increasePercent");
      Percent = Helpers.GetAttributeValue(element, "percent");
      Rating = Helpers.GetAttributeValue(element, "rating");
    }
  }
}
