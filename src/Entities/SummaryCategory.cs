/*
 * Reads one achievement category: its id and name attributes, plus the counts from its first c
 * child, built the same way Summary builds its overall totals.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class SummaryCategory
    {
        private Achievement _achievementField;
        private string _idField;
        private string _nameField;

        public Achievement Achievement { get { return _achievementField; } set { _achievementField=value; } }
        public string Id { get { return _idField; } set { _idField=value; } }
        public string Name { get { return _nameField; } set { _nameField=value; } }
        /// <summary>
        /// A category with no c child leaves Achievement null, while Id and Name are still read.
        /// </summary>
        public SummaryCategory(XElement element)
        {
            Achievement = element.Elements("c").Select(e => new Achievement(e)).FirstOrDefault();
            Id = Helpers.GetAttributeValue(element, "id");
            Name = Helpers.GetAttributeValue(element, "name");
        }
    }
}
