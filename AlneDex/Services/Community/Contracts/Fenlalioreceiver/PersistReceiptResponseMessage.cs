// Stand-in for the product's community receipts service: the answer to PersistReceipt.
namespace AlneDex.Services.Community.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PersistReceiptResponseMessage : ResponseMessageDataContract
    {
    }
}
