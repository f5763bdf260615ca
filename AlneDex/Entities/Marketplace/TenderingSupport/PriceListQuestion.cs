// Stand-in for the product's marketplace entities: a price list question, the container of its business item lines.
using AlneDex.Entities.Marketplace.DataSheet;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class PriceListQuestion : IDataLineContainer
    {
        private EntityList<BusinessItemLine> lines = new EntityList<BusinessItemLine>();

        public long Id { get; set; }

        public string Identifier { get; set; }

        public string FirstChildLine { get; set; }

        public string LastChildLine { get; set; }

        public int ChildLineCount { get; set; }

        /// <summary>The question's lines; none yet is an empty list.</summary>
        public EntityList<BusinessItemLine> Lines
        {
            get { return this.lines; }
            set { this.lines = value; }
        }

        /// <summary>The line that holds the question's totals.</summary>
        public BusinessItemLine TotalLine { get; set; }
    }
}
