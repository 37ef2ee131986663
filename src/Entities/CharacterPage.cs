/*
 * Builds a page model from one XML element. Three attributes are read as strings, and the first
 * "tabInfo" and "characterInfo" child elements are each wrapped in their own entity class.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class CharacterPage
  {
    private TabInfo _tabInfoField;

    private CharacterInfo _characterInfoField;

    private string _globalSearchField;

    private string _langField;

    private string _requestUrlField;

    public TabInfo TabInfo
    {
      get
      {
        return this._tabInfoField;
      }
      set
      {
        this._tabInfoField = value;
      }
    }

    public CharacterInfo CharacterInfo
    {
      get
      {
        return this._characterInfoField;
      }
      set
      {
        this._characterInfoField = value;
      }
    }

    public string GlobalSearch
    {
      get
      {
        return this._globalSearchField;
      }
      set
      {
        this._globalSearchField = value;
      }
    }

    public string Lang
    {
      get
      {
        return this._langField;
      }
      set
      {
        this._langField = value;
      }
    }

    public string RequestUrl
    {
      get
      {
        return this._requestUrlField;
      }
      set
      {
        this._requestUrlField = value;
      }
    }

    /// <summary>
    /// Only direct children are searched, not deeper descendants.
    /// </summary>
    public CharacterPage(XElement element)
    {
      GlobalSearch = Helpers.GetAttributeValue(element, "globalSearch");
      Lang = Helpers.GetAttributeValue(element, "lang");
      RequestUrl = Helpers.GetAttributeValue(element, "requestUrl");

      // FirstOrDefault leaves the property null when no such child exists. When several exist only
      // the first is used, and because Select is lazy only that one is constructed.
      TabInfo = element.Elements("tabInfo").Select(e => new TabInfo(e)).FirstOrDefault();
      CharacterInfo = element.Elements("characterInfo").Select(e => new CharacterInfo(e)).FirstOrDefault();
    }
  }
}
