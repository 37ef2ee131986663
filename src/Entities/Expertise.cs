/*
 * Holds four expertise figures taken as raw strings from the same-named attributes of one XML
 * element; no parsing or validation is done, so numeric use needs a conversion first.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class Expertise
  {
    private string _additionalField;

    private string _percentField;

    private string _ratingField;

    private string _valueField;

    public string Additional
    {
      get
      {
        return this._additionalField;
      }
      set
      {
        this._additionalField = value;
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
    /// Each property maps one-to-one to an attribute of the same name, so additional="5" gives
    /// Additional == "5".
    /// </summary>
    public Expertise(XElement element)
    {
      Additional = Helpers.GetAttributeValue(element, "additional");
      Percent = Helpers.GetAttributeValue(element, "percent");
      Rating = Helpers.GetAttributeValue(element, "rating");
      Value = Helpers.GetAttributeValue(element, "value");
    }
  }
}
