// Stand-in for the product's own code: the client of the Marketplace procedure profile service.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IProcedureProfileService"/>; the endpoint comes from the configuration.</summary>
    public class ProcedureProfileServiceClient : ServiceClientBase<IProcedureProfileService>, IProcedureProfileService
    {
        /// <summary>
        /// Sets nothing itself; each method below reaches the service through the Channel inherited
        /// from ServiceClientBase.
        /// </summary>
        public ProcedureProfileServiceClient()
        {
        }

        /// <summary>
        /// Each operation here wraps one service call in the same sequence: BeforeRequest, the
        /// call, OnError plus rethrow on any exception, and AfterRequest in every case; it is
        /// virtual so a subclass can replace it.
        /// </summary>
        public virtual GetInterestedSuppliersFromPPIByDossierUniqueIdentifierResponseMessage GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest still
            // run for this request.
            try
            {
                // The operation name is repeated in all three hooks; keep the strings identical
                // when renaming.
                this.Channel.BeforeRequest("Marketplace.ProcedureProfile.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier", request);
                return this.Channel.Service.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                // Sees the request and the exception first; it runs before the finally block's
                // AfterRequest.
                this.Channel.OnError("Marketplace.ProcedureProfile.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier", request, e);
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
            finally
            {
                // Runs after success and failure alike, once per call.
                this.Channel.AfterRequest("Marketplace.ProcedureProfile.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same wrapping as above; only the operation name and the message types differ.
        /// </summary>
        public virtual GetRelatedPPIMarketplaceForOpportunityPPIResponseMessage GetRelatedPPIMarketplaceForOpportunityPPI(GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ProcedureProfile.GetRelatedPPIMarketplaceForOpportunityPPI", request);
                return this.Channel.Service.GetRelatedPPIMarketplaceForOpportunityPPI(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ProcedureProfile.GetRelatedPPIMarketplaceForOpportunityPPI", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ProcedureProfile.GetRelatedPPIMarketplaceForOpportunityPPI", request);
            }
        }

        /// <summary>
        /// Same wrapping; a new operation copied from these must change the name in all three hook
        /// calls.
        /// </summary>
        public virtual GetProcedureInterestedListToPublishItemsResponseMessage GetProcedureInterestedListToPublishItems(GetProcedureInterestedListToPublishItemsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ProcedureProfile.GetProcedureInterestedListToPublishItems", request);
                return this.Channel.Service.GetProcedureInterestedListToPublishItems(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ProcedureProfile.GetProcedureInterestedListToPublishItems", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ProcedureProfile.GetProcedureInterestedListToPublishItems", request);
            }
        }

        /// <summary>
        /// Same wrapping again, under its own operation name.
        /// </summary>
        public virtual GetOpportunityDossierBuyerRelatedPPIResponseMessage GetOpportunityDossierBuyerRelatedPPI(GetOpportunityDossierBuyerRelatedPPIRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ProcedureProfile.GetOpportunityDossierBuyerRelatedPPI", request);
                return this.Channel.Service.GetOpportunityDossierBuyerRelatedPPI(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ProcedureProfile.GetOpportunityDossierBuyerRelatedPPI", request, e);
                throw;
            }
            finally
            {
                // As in the others, AfterRequest runs whether the call returned or threw.
                this.Channel.AfterRequest("Marketplace.ProcedureProfile.GetOpportunityDossierBuyerRelatedPPI", request);
            }
        }
    }
}
