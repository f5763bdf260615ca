// Stand-in for the product's marketplace entities: a line of a business item (a price list line), linked in a tree of lines.
using System.Linq;
using AlneDex.Entities.Marketplace.DataSheet;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemLine : BusinessItemLineGenerated, IDataLine
    {
        /// <summary>
        /// The line's value of the given kind; none when the line has no such value.
        /// </summary>
        public BusinessItemLineValue this[BusinessItemLineValuePropertyTypeEnum propertyType]
        {
            get { return this.Values == null ? null : this.Values.FirstOrDefault(v => v.PropertyType == propertyType); }
        }
    }
}
