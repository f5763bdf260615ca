// Stand-in for the product's marketplace entities: a business item, a named value with its properties (business items too) and lines.
using System.Linq;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItem : BaseEntity
    {
        public string Name { get; set; }

        public string Identifier { get; set; }

        public string SimpleValue { get; set; }

        public EntityList<BusinessItem> Properties { get; set; }

        public EntityList<BusinessItemLine> Lines { get; set; }

        /// <summary>The line that holds the item's totals.</summary>
        public BusinessItemLine TotalLine { get; set; }

        /// <summary>
        /// The property of the given name; none when the item has no such property.
        /// </summary>
        public BusinessItem this[string propertyName]
        {
            get { return this.Properties == null ? null : this.Properties.FirstOrDefault(p => p.Name == propertyName); }
        }

        /// <summary>
        /// The simple value read as a boolean; none when it holds no boolean.
        /// </summary>
        public bool? GetBooleanValue()
        {
            bool value;
            return bool.TryParse(this.SimpleValue, out value) ? value : (bool?)null;
        }

        /// <summary>
        /// A copy of the item; a deep copy also copies its properties and takes its lines into a list of its own.
        /// </summary>
        public BusinessItem Clone(bool deep)
        {
            return new BusinessItem
            {
                Id = this.Id,
                Name = this.Name,
                Identifier = this.Identifier,
                SimpleValue = this.SimpleValue,
                Properties = !deep || this.Properties == null ? this.Properties : new EntityList<BusinessItem>(this.Properties.Select(p => p.Clone(true))),
                Lines = !deep || this.Lines == null ? this.Lines : new EntityList<BusinessItemLine>(this.Lines),
                TotalLine = this.TotalLine
            };
        }
    }
}
