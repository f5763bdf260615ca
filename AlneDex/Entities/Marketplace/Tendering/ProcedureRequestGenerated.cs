// Stand-in for the product's marketplace entities: the stored fields of a procedure request and its repository.
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class ProcedureRequestGenerated : BaseEntity
    {
        public static ProcedureRequestRepository Repository { get; set; }

        public decimal? BasePrice { get; set; }

        public bool DefineLots { get; set; }

        public bool DefineBasePrice { get; set; }

        public bool UsePriceListValues { get; set; }

        public EntityList<Lot> Lots { get; set; }
    }
}
