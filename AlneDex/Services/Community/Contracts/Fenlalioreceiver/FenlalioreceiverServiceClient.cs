// Stand-in for the product's community receipts service client (endpoint from the configuration).
namespace AlneDex.Services.Community.Contracts.Fenlalioreceiver
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The client implements the service contract itself, so it can stand wherever
    /// IFenlalioreceiverService is expected, and each call is forwarded through Channel.
    /// </summary>
    public class FenlalioreceiverServiceClient : ServiceClientBase<IFenlalioreceiverService>, IFenlalioreceiverService
    {
        public FenlalioreceiverServiceClient()
        {
        }

        public PersistReceiptResponseMessage PersistReceipt(PersistReceiptRequestMessage request)
        {
            // This runs before the try block, so if it throws, neither OnError nor AfterRequest
            // runs.
            Channel.BeforeRequest("PersistReceipt", request);
            try
            {
                return Channel.Service.PersistReceipt(request);
            }
            catch (Exception e)
            {
                Channel.OnError("PersistReceipt", request, e);
                // A bare throw rethrows with the original stack, so callers see the service's
                // exception after OnError has seen it.
                throw;
            }
            finally
            {
                // The finally block runs on success and on failure alike, after OnError on
                // failure.
                Channel.AfterRequest("PersistReceipt", request);
            }
        }

        public GetEnvelopeByProcedureBiddersRepliesListItemIdResponseMessage GetEnvelopeByProcedureBiddersRepliesListItemId(GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage request)
        {
            // The same operation name string is passed to all three hooks and must stay identical
            // across them.
            Channel.BeforeRequest("GetEnvelopeByProcedureBiddersRepliesListItemId", request);
            try
            {
                return Channel.Service.GetEnvelopeByProcedureBiddersRepliesListItemId(request);
            }
            catch (Exception e)
            {
                Channel.OnError("GetEnvelopeByProcedureBiddersRepliesListItemId", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("GetEnvelopeByProcedureBiddersRepliesListItemId", request);
            }
        }
    }
}
