// Stand-in for the product's marketplace entities: a lot of a procedure request and its base price.
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class Lot : BaseEntity
    {
        public string Identifier { get; set; }

        public decimal? BasePrice { get; set; }
    }
}
