/*
 * Reads an achievement summary: the first c child gives the overall Achievement, and each category
 * child becomes a SummaryCategory.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Summary
    {
        private Achievement _achievementField;
        private SummaryCategory[] _categoryField;

        public Achievement Achievement { get { return _achievementField; } set { _achievementField=value; } }
        public SummaryCategory[] Category { get { return _categoryField; } set { _categoryField=value; } }

        /// <summary>
        /// ToArray makes Category an empty array, not null, when there are no category children;
        /// Achievement is null without a c child.
        /// </summary>
        public Summary(XElement element)
        {
            Achievement =  element.Elements("c").Select(e => new Achievement(e)).FirstOrDefault();
            Category = element.Elements("category").Select(e => new SummaryCategory(e)).ToArray();
        }
    }
}
