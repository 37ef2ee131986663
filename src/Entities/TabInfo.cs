/*
 * Holds tab navigation details read as strings from four attributes of one XML element;
 * CharacterPage builds it from its first "tabInfo" child.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class TabInfo
  {
    private string _subTabField;

    private string _tabField;

    private string _tabGroupField;

    private string _tabUrlField;

    public string SubTab
    {
      get
      {
        return this._subTabField;
      }
      set
      {
        this._subTabField = value;
      }
    }

    public string Tab
    {
      get
      {
        return this._tabField;
      }
      set
      {
        this._tabField = value;
      }
    }

    public string TabGroup
    {
      get
      {
        return this._tabGroupField;
      }
      set
      {
        this._tabGroupField = value;
      }
    }

    public string TabUrl
    {
      get
      {
        return this._tabUrlField;
      }
      set
      {
        this._tabUrlField = value;
      }
    }

    /// <summary>
    /// Each property takes the attribute with the matching camel-cased name, so subTab fills
    /// SubTab. Child elements of the tab element are not examined.
    /// </summary>
    public TabInfo(XElement elem)
    {
      SubTab = Helpers.GetAttributeValue(elem, "subTab");
      Tab = Helpers.GetAttributeValue(elem, "tab");
      TabGroup = Helpers.GetAttributeValue(elem, "tabGroup");
      TabUrl = Helpers.GetAttributeValue(elem, "tabUrl");
    }
  }
}
