/*
 * Extension method that returns an attribute's text, or null instead of throwing when the
 * attribute is absent.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser
{
    public static class Helpers
    {
        public static string GetAttributeValue(this XElement elem, string attributeName)
        {
            var attr = elem.Attributes(attributeName).FirstOrDefault();
            return attr == null ? null : attr.Value;
        }
    }
}
