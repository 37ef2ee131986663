/*
 * Reads a haste percentage and rating as strings from one XML element's attributes.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class HasteRating
  {
    private string _hastePercentField;

    private string _hasteRatingField;

    public string HastePercent
    {
      get
      {
        return this._hastePercentField;
      }
      set
      {
        this._hastePercentField = value;
      }
    }

    public string Rating
    {
      get
      {
        return this._hasteRatingField;
      }
      set
      {
        this._hasteRatingField = value;
      }
    }

    public HasteRating(XElement element)
    {
      HastePercent = Helpers.GetAttributeValue(element, "hastePercent");
      // Rating comes from the "hasteRating" attribute, not "rating" as in Parry and Expertise.
      Rating = Helpers.GetAttributeValue(element, "hasteRating");
    }
  }
}
