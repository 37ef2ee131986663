/*
 * Holds one talent specification read as strings from attributes of an XML element, and derives an
 * icon image address from its Icon value. The three tree values, group, prim and active are stored
 * exactly as written, with no parsing.
 */
using System;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
  public class TalentSpec
  {
    private string _groupField;

    private string _iconField;

    /// <summary>
    /// Computed on every read from Icon, so changing Icon changes the result. For Icon "abc" the
    /// address ends in "/abc.png" under a fixed 43x43 icon folder, and a null Icon formats as
    /// empty, giving "/.png".
    /// </summary>
    public string IconPath
    {
      get
      {
        return String.Format("http://armory.wow-europe.com/wow-icons/_images/43x43/{0}.png", Icon);
      }
    }

    private string _primField;

    private string _treeOneField;

    private string _treeThreeField;

    private string _treeTwoField;

    private string _activeField;

    public string Group
    {
      get
      {
        return this._groupField;
      }
      set
      {
        this._groupField = value;
      }
    }

    public string Icon
    {
      get
      {
        return this._iconField;
      }
      set
      {
        this._iconField = value;
      }
    }

    public string Prim
    {
      get
      {
        return this._primField;
      }
      set
      {
        this._primField = value;
      }
    }

    public string TreeOne
    {
      get
      {
        return this._treeOneField;
      }
      set
      {
        this._treeOneField = value;
      }
    }

    public string TreeThree
    {
      get
      {
        return this._treeThreeField;
      }
      set
      {
        this._treeThreeField = value;
      }
    }

    public string TreeTwo
    {
      get
      {
        return this._treeTwoField;
      }
      set
      {
        this._treeTwoField = value;
      }
    }

    public string Active
    {
      get
      {
        return this._activeField;
      }
      set
      {
        this._activeField = value;
      }
    }

    /// <summary>
    /// This only assigns fields; IconPath keeps no stored state and needs nothing beyond Icon being
    /// set here.
    /// </summary>
    public TalentSpec(XElement element)
    {
      Active = Helpers.GetAttributeValue(element, "active");
      Group = Helpers.GetAttributeValue(element, "group");
      Icon = Helpers.GetAttributeValue(element, "icon");
      Prim = Helpers.GetAttributeValue(element, "prim");
      TreeOne = Helpers.GetAttributeValue(element, "treeOne");
      TreeThree = Helpers.GetAttributeValue(element, "treeThree");
      TreeTwo = Helpers.GetAttributeValue(element, "treeTwo");
    }
  }
}
