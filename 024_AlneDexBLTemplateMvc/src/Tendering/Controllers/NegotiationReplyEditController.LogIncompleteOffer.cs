/*
 * Sends the current negotiation reply's unique identifier to the tendering service to record it as
 * an incomplete offer, and declares the controller's parameterless constructor.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        /// <summary>
        /// Log Incomplete Offer
        /// </summary>
        private void LogIncompleteOffer()
        {
            // A new service client is created for this one call and disposed as soon as the call
            // returns.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                LogIncompleteOfferRequestMessage logIncompleteOfferRequestMessage =
                    new LogIncompleteOfferRequestMessage(UserContext.CurrentUserContext);

                // The reply is identified by its unique identifier string rather than its numeric
                // id.
                logIncompleteOfferRequestMessage.NegotiationReplyUniqueIdentifier =
                    Model.CurrentNegotiationReply.Value.UniqueIdentifier.Value;

                // The response is not read, so the caller gets no result from this call.
                client.LogIncompleteOffer(logIncompleteOfferRequestMessage);
            }
        }

        /// <summary>
        /// The constructor adds no setup beyond what the base type's constructor does.
        /// </summary>
        public NegotiationReplyEditController()
        {
        }
    }
}
