// Stand-in for the product's marketplace entities: a price list question, the container of its business item lines.
using AlneDex.Entities.Marketplace.DataSheet;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class PriceListQuestion : IDataLineContainer
    {
        public string FirstChildLine { get; set; }

        public string LastChildLine { get; set; }

        public int ChildLineCount { get; set; }
    }
}
