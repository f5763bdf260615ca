// Stand-in for the product's marketplace entities: a business item, a named value with its properties (business items too) and lines.
using System.Linq;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItem
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string SimpleValue { get; set; }

        public EntityList<BusinessItem> Properties { get; set; }

        public EntityList<BusinessItemLine> Lines { get; set; }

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
            BusinessItem clone = (BusinessItem)this.MemberwiseClone();
            if (deep)
            {
                clone.Properties = this.Properties == null ? null : new EntityList<BusinessItem>(this.Properties.Select(p => p.Clone(true)));
                clone.Lines = this.Lines == null ? null : new EntityList<BusinessItemLine>(this.Lines);
            }

            return clone;
        }
    }
}
