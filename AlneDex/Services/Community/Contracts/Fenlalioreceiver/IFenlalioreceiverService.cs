// Stand-in for the product's community receipts service contract (the operation the archive calls).
namespace AlneDex.Services.Community.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract]
    public interface IFenlalioreceiverService : IService
    {
        /// <summary>Keeps a receipt.</summary>
        [OperationContract]
        PersistReceiptResponseMessage PersistReceipt(PersistReceiptRequestMessage request);

        /// <summary>The envelopes of a bidder's reply.</summary>
        [OperationContract]
        GetEnvelopeByProcedureBiddersRepliesListItemIdResponseMessage GetEnvelopeByProcedureBiddersRepliesListItemId(GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage request);
    }
}
