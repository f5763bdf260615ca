// Stand-in for the maker's framework: turns the receiver's entities into their data contracts and back
// (receipts, document types).
namespace Fenlalio.CommonLibrary.Services.Implementation.Fenlalioreceiver
{
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    public static class FenlalioreceiverServiceAdapter
    {
        public static FenlalioReceiptDataContract Transform(FenlalioReceipt receipt)
        {
            if (receipt == null)
                return null;
            return new FenlalioReceiptDataContract
            {
                EventCode = receipt.EventCode,
                DocumentDescription = receipt.DocumentDescription,
                DocumentReference = receipt.DocumentReference,
                ContentHash = receipt.ContentHash,
                CompanyCode = receipt.CompanyCode,
                TimeStamp = receipt.TimeStamp
            };
        }

        public static DocumentTypeEnum Transform(DocumentTypeDataContract value)
        {
            return (DocumentTypeEnum)(int)value;
        }
    }
}
