// Stand-in for the maker's framework: the service adapter of the receiver's types (document type, receipt).
namespace Fenlalio.CommonLibrary.Services.Implementation.Fenlalioreceiver
{
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    public class FenlalioreceiverServiceAdapter : ServiceAdapterBase
    {
        public static DocumentTypeEnum Transform(DocumentTypeDataContract value)
        {
            return (DocumentTypeEnum)(int)value;
        }

        public static FenlalioReceiptDataContract Transform(FenlalioReceipt ent)
        {
            return ent == null ? null : new FenlalioReceiptDataContract();
        }
    }
}
