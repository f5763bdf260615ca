// Stand-in for the product's own code: the client of the Marketplace customer management service.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICrmService"/>; the endpoint comes from the configuration.</summary>
    public class CrmServiceClient : ServiceClientBase<ICrmService>, ICrmService
    {
        /// <summary>
        /// Adds no set-up of its own; C# runs the parameterless base constructor first, and Channel
        /// is not declared in this class, so it comes from ServiceClientBase.
        /// </summary>
        public CrmServiceClient()
        {
        }

        /// <summary>
        /// Each operation in this class has the same shape: BeforeRequest, the call on
        /// Channel.Service, OnError with a rethrow on any exception, and AfterRequest in finally.
        /// All three hooks of one call get the same name, "Marketplace.Crm." plus the operation
        /// name.
        /// </summary>
        public GetAccountCompanyCodeByOwnerCompanyCodeResponseMessage GetAccountCompanyCodeByOwnerCompanyCode(GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage request)
        {
            try
            {
                // This hook sits inside the try, so an exception it throws also reaches OnError
                // and AfterRequest.
                Channel.BeforeRequest("Marketplace.Crm.GetAccountCompanyCodeByOwnerCompanyCode", request);
                // The result is computed before finally runs, so AfterRequest runs after the
                // service answers but before the caller receives the response.
                return Channel.Service.GetAccountCompanyCodeByOwnerCompanyCode(request);
            }
            catch (System.Exception e)
            {
                // Catches every exception type, including ones thrown by BeforeRequest, and passes
                // the same request object to OnError.
                Channel.OnError("Marketplace.Crm.GetAccountCompanyCodeByOwnerCompanyCode", request, e);
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees the service's failure rather than a wrapped one.
                throw;
            }
            finally
            {
                // AfterRequest runs once per call, on success and on failure alike, even when
                // OnError itself throws.
                Channel.AfterRequest("Marketplace.Crm.GetAccountCompanyCodeByOwnerCompanyCode", request);
            }
        }

        /// <summary>
        /// This is the same wrapper, used for the lead search, whose filters and paging indexes
        /// travel in QueryParameters.
        /// </summary>
        public LeadSimpleSearchResponseMessage LeadSimpleSearch(LeadSimpleSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Crm.LeadSimpleSearch", request);
                return Channel.Service.LeadSimpleSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Crm.LeadSimpleSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Crm.LeadSimpleSearch", request);
            }
        }

        /// <summary>
        /// This is the same wrapper, used to read one lead by the Id carried in the request.
        /// </summary>
        public LeadGetByIdResponseMessage LeadGetById(LeadGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Crm.LeadGetById", request);
                return Channel.Service.LeadGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Crm.LeadGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Crm.LeadGetById", request);
            }
        }

        /// <summary>
        /// This is the same wrapper, used to store a lead together with the user task given in the
        /// request.
        /// </summary>
        public UpdateLeadResponseMessage UpdateLead(UpdateLeadRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Crm.UpdateLead", request);
                return Channel.Service.UpdateLead(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Crm.UpdateLead", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Crm.UpdateLead", request);
            }
        }

        // Searches the accounts' companies (part 024's procedure edit fills its awarded company look-up with it).
        public AccountCompanySearchResponseMessage AccountCompanySearch(AccountCompanySearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Crm.AccountCompanySearch", request);
                return Channel.Service.AccountCompanySearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Crm.AccountCompanySearch", request, e);
                throw;
            }
            finally
            {
                // This name matches the one passed at BeforeRequest and OnError above, so all
                // three hooks of this call report the same operation.
                Channel.AfterRequest("Marketplace.Crm.AccountCompanySearch", request);
            }
        }
    }
}
