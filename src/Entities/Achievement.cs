/*
 * Holds one achievement count record read from an XML element, keeping every attribute as its raw
 * string rather than a number, so callers parse values themselves when they need arithmetic.
 * Summary and SummaryCategory each build one from their first c child element.
 */
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class Achievement
    {
        private string _earnedField;
        private string _pointsField;
        private string _totalField;
        private string _totalPointsField;
        private string _earnedPointsField;

        public string Earned { get { return _earnedField; } set { _earnedField=value; } }
        public string Points { get { return _pointsField; } set { _pointsField=value; } }
        public string Total { get { return _totalField; } set { _totalField=value; } }
        public string TotalPoints { get { return _totalPointsField; } set { _totalPointsField=value; } }
        public string EarnedPoints { get { return _earnedPointsField; } set { _earnedPointsField=value; } }
        /// <summary>
        /// Each property is filled through Helpers.GetAttributeValue by its attribute name, so
        /// whatever that helper yields for an absent attribute is stored unchanged; the assignments
        /// are independent, so their order does not matter.
        /// </summary>
        public Achievement(XElement element)
        {
            Earned = Helpers.GetAttributeValue(element, "earned");
            EarnedPoints = Helpers.GetAttributeValue(element, "earnedPoints");
            Points = Helpers.GetAttributeValue(element, "points");
            Total = Helpers.GetAttributeValue(element, "total");
            TotalPoints = Helpers.GetAttributeValue(element, "totalPoints");
        }
    }
}
