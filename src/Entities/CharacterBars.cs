/*
 * Wraps the health and secondBar children of one XML element, turning each into its own entity
 * object.
 */
using System.Linq;
using System.Xml.Linq;

namespace ArmoryBrowser.Entities
{
    public class CharacterBars
    {

        private ArmoryBrowser.Entities.Health healthField;

        private ArmoryBrowser.Entities.SecondBar secondBarField;

        public ArmoryBrowser.Entities.Health Health
        {
            get
            {
                return this.healthField;
            }
            set
            {
                this.healthField = value;
            }
        }

        public ArmoryBrowser.Entities.SecondBar SecondBar
        {
            get
            {
                return this.secondBarField;
            }
            set
            {
                this.secondBarField = value;
            }
        }

        /// <summary>
        /// Only the first matching child of each name is built, because FirstOrDefault stops the
        /// lazy Select after one item. A missing child leaves its property null, and any extra ones
        /// are ignored.
        /// </summary>
        public CharacterBars(XElement element)
        {
            Health = element.Elements("health").Select(e => new Health(e)).FirstOrDefault();
            SecondBar = element.Elements("secondBar").Select(e => new SecondBar(e)).FirstOrDefault();
        }
    }
}
