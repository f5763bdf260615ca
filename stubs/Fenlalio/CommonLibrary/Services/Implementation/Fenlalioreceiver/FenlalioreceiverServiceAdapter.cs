// Stand-in for the maker's framework: turns receipt entities into their data contracts.
namespace Fenlalio.CommonLibrary.Services.Implementation.Fenlalioreceiver
{
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    public static class FenlalioreceiverServiceAdapter
    {
        public static FenlalioReceiptDataContract Transform(FenlalioReceipt receipt)
        {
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
    }
}
