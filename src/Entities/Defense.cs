/*
 * Holds the five attributes of one defense element as strings, exactly as they appear in the XML,
 * with no numeric parsing or checking. Defenses creates it from its defense child.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Defense
    {

        /// <summary>
        /// All five fields are strings, so callers that need arithmetic must parse them and handle
        /// null first.
        /// </summary>
        private string decreasePercentField;

        private string increasePercentField;

        private string plusDefenseField;

        private string ratingField;

        private string valueField;

        public string DecreasePercent
        {
            get
            {
                return this.decreasePercentField;
            }
            set
            {
                this.decreasePercentField = value;
            }
        }

        public string IncreasePercent
        {
            get
            {
                return this.increasePercentField;
            }
            set
            {
                this.increasePercentField = value;
            }
        }

        public string PlusDefense
        {
            get
            {
                return this.plusDefenseField;
            }
            set
            {
                this.plusDefenseField = value;
            }
        }

        public string Rating
        {
            get
            {
                return this.ratingField;
            }
            set
            {
                this.ratingField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        /// <summary>
        /// Each property is filled separately through GetAttributeValue, so a missing attribute
        /// gives null for that property only and never throws. An element like &lt;defense
        /// value="400" rating="20"/&gt; yields Value "400", Rating "20" and null for the other
        /// three.
        /// </summary>
        public Defense(XElement element)
        {
            DecreasePercent = element.GetAttributeValue("decreasePercent");
            IncreasePercent = element.GetAttributeValue("increasePercent");
            PlusDefense = element.GetAttributeValue("plusDefense");
            Rating = element.GetAttributeValue("rating");
            Value = element.GetAttributeValue("value");
        }
    }
}
