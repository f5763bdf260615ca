// Stand-in for the product's marketplace entities: the stored fields of a procedure request's data sheet and its repository.
using AlneDex.Entities.Marketplace.DataSheet;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class RequestDataGenerated : BaseEntity
    {
        public static RequestDataRepository Repository { get; set; }

        public long ProcedureRequestDataId { get; set; }

        public EntityList<DataSheetTotalValues> TotalValues { get; set; }
    }
}
