/*
 * Turns one character XML element into a flat object. The constructor copies twenty-one attributes
 * verbatim into string properties and builds ModelBasePath from the first modelBasePath child.
 * PortraitUrl is the only derived value: it reads Level, GenderId, RaceId and ClassId, so it works
 * only after the constructor has filled those. Level and the ids stay strings, so any arithmetic
 * on them needs parsing, as PortraitUrl does.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Character
    {
        ModelBasePath _modelBasePathField;

        public ModelBasePath ModelBasePath
        {
            get { return _modelBasePathField; }
            set { _modelBasePathField = value; }
        }
        string _battleGroupField;

        public string BattleGroup
        {
            get { return _battleGroupField; }
            set { _battleGroupField = value; }
        }
        string _charUrlField;

        public string CharUrl
        {
            get { return _charUrlField; }
            set { _charUrlField = value; }
        }
        string _classField;

        public string Class
        {
            get { return _classField; }
            set { _classField = value; }
        }
        string _classIdField;

        public string ClassId
        {
            get { return _classIdField; }
            set { _classIdField = value; }
        }
        string _classUrlField;

        public string ClassUrl
        {
            get { return _classUrlField; }
            set { _classUrlField = value; }
        }
        string _factionField;

        public string Faction
        {
            get { return _factionField; }
            set { _factionField = value; }
        }
        string _factionIdField;

        public string FactionId
        {
            get { return _factionIdField; }
            set { _factionIdField = value; }
        }
        string _genderField;

        public string Gender
        {
            get { return _genderField; }
            set { _genderField = value; }
        }
        string _genderIdField;

        public string GenderId
        {
            get { return _genderIdField; }
            set { _genderIdField = value; }
        }
        string _guildNameField;

        public string GuildName
        {
            get { return _guildNameField; }
            set { _guildNameField = value; }
        }
        string _guildUrlField;

        public string GuildUrl
        {
            get { return _guildUrlField; }
            set { _guildUrlField = value; }
        }
        string _lastModifiedField;

        public string LastModified
        {
            get { return _lastModifiedField; }
            set { _lastModifiedField = value; }
        }
        string _levelField;

        public string Level
        {
            get { return _levelField; }
            set { _levelField = value; }
        }
        string _nameField;

        public string Name
        {
            get { return _nameField; }
            set { _nameField = value; }
        }
        string _pointsField;

        public string Points
        {
            get { return _pointsField; }
            set { _pointsField = value; }
        }
        string _prefixField;

        public string Prefix
        {
            get { return _prefixField; }
            set { _prefixField = value; }
        }
        string _raceField;

        public string Race
        {
            get { return _raceField; }
            set { _raceField = value; }
        }
        string _raceIdField;

        public string RaceId
        {
            get { return _raceIdField; }
            set { _raceIdField = value; }
        }
        string _realmField;

        public string Realm
        {
            get { return _realmField; }
            set { _realmField = value; }
        }
        string _suffixField;

        public string Suffix
        {
            get { return _suffixField; }
            set { _suffixField = value; }
        }
        string _titleIdField;

        public string TitleId
        {
            get { return _titleIdField; }
            set { _titleIdField = value; }
        }

        /// <summary>
        /// Computed on every read and not cached, so it reflects later changes to Level or to the
        /// id properties.
        /// </summary>
        public string PortraitUrl
        {
            get
            {
                // int.Parse throws ArgumentNullException when Level is null and FormatException
                // when Level is not a plain integer, for example an empty string. Reading this
                // property on a character without a numeric level therefore fails here, not in the
                // constructor.
                int level = int.Parse(this.Level);
                string location = string.Empty;
                // Picks the portrait folder by level: exactly 80 gives wow-80, 70 through 79 gives
                // wow-70, and every other level, below 70 or above 80, falls through to wow.
                if (level == 80) 
                    location = "wow-80";
                else if (level >= 70 && level < 80) 
                    location = "wow-70";
                else 
                    location = "wow";

                // The file name joins the three ids with hyphens in gender, race, class order.
                // With GenderId 1, RaceId 4, ClassId 11 and level 72, the path ends in
                // wow-70/1-4-11.gif. A null id formats as an empty string and leaves an empty
                // segment, such as 1--11.
                return string.Format(
                    "http://armory.wow-europe.com/_images/portraits/{0}/{1}-{2}-{3}.gif",
                    location,
                    this.GenderId, this.RaceId, this.ClassId);
            }
        }


        public Character(XElement element)
        {
                // Attributes are copied one to one by exact name with no validation, so the object
                // mirrors whatever the element carries; the value for an absent attribute comes
                // from Helpers.GetAttributeValue.
                BattleGroup = Helpers.GetAttributeValue(element, "battleGroup");
                CharUrl = Helpers.GetAttributeValue(element, "charUrl");
                Class = Helpers.GetAttributeValue(element, "class");
                ClassId = Helpers.GetAttributeValue(element, "classId");
                ClassUrl = Helpers.GetAttributeValue(element, "classUrl");
                Faction = Helpers.GetAttributeValue(element, "faction");
                FactionId = Helpers.GetAttributeValue(element, "factionId");
                Gender = Helpers.GetAttributeValue(element, "gender");
                GenderId = Helpers.GetAttributeValue(element, "genderId");
                GuildName = Helpers.GetAttributeValue(element, "guildName");
                GuildUrl = Helpers.GetAttributeValue(element, "guildUrl");
                LastModified = Helpers.GetAttributeValue(element, "lastModified");
                // Level is stored as raw text here; PortraitUrl parses it only when read, so a bad
                // value shows up there rather than during construction.
                Level = Helpers.GetAttributeValue(element, "level");
                Name = Helpers.GetAttributeValue(element, "name");
                Points = Helpers.GetAttributeValue(element, "points");
                Prefix = Helpers.GetAttributeValue(element, "prefix");
                Race = Helpers.GetAttributeValue(element, "race");
                RaceId = Helpers.GetAttributeValue(element, "raceId");
                Realm = Helpers.GetAttributeValue(element, "realm");
                Suffix = Helpers.GetAttributeValue(element, "suffix");
                TitleId = Helpers.GetAttributeValue(element, "titleId");

                // Only a direct modelBasePath child counts. With none, the property stays null;
                // with several, only the first is constructed.
                this.ModelBasePath = (from e in element.Elements("modelBasePath")
                                      select new ModelBasePath(e)
                                      ).FirstOrDefault();
        }
    }
}
