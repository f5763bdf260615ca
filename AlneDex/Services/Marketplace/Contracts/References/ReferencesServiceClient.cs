// Stand-in for the product's own code: the client of the Marketplace references service.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IReferencesService"/>; the endpoint comes from the configuration.</summary>
    public class ReferencesServiceClient : ServiceClientBase<IReferencesService>, IReferencesService
    {
        /// <summary>
        /// The constructor adds nothing to the base construction. Every operation below reaches the
        /// service through the base's Channel member.
        /// </summary>
        public ReferencesServiceClient()
        {
        }

        /// <summary>
        /// Every operation here follows one pattern. BeforeRequest runs first, then the call
        /// through Channel.Service. If that call throws, OnError runs and the same exception is
        /// rethrown. AfterRequest sits in finally, so it runs whether the call returns or throws.
        /// All three hooks of one method get the same operation name and the same request.
        /// </summary>
        public virtual MarketRefGetAllResponseMessage MarketRefGetAll(MarketRefGetAllRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.References.MarketRefGetAll", request);
                // The service's response object is returned as is; this client neither inspects
                // nor wraps it.
                return Channel.Service.MarketRefGetAll(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Marketplace.References.MarketRefGetAll", request, ex);
                // A bare throw rethrows the caught exception with its stack trace, so the caller
                // sees the service's own failure rather than a new one.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.References.MarketRefGetAll", request);
            }
        }

        /// <summary>
        /// Four operations are virtual and can be overridden by a subclass: MarketRefGetAll, this
        /// one, GetUserRefByCode and UserRefGetById.
        /// </summary>
        public virtual GetCompanyRefByCodeResponseMessage GetCompanyRefByCode(GetCompanyRefByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.References.GetCompanyRefByCode", request);
                return Channel.Service.GetCompanyRefByCode(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Marketplace.References.GetCompanyRefByCode", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.References.GetCompanyRefByCode", request);
            }
        }

        public virtual GetUserRefByCodeResponseMessage GetUserRefByCode(GetUserRefByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.References.GetUserRefByCode", request);
                return Channel.Service.GetUserRefByCode(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Marketplace.References.GetUserRefByCode", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.References.GetUserRefByCode", request);
            }
        }

        public virtual UserRefGetByIdResponseMessage UserRefGetById(UserRefGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.References.UserRefGetById", request);
                return Channel.Service.UserRefGetById(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Marketplace.References.UserRefGetById", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.References.UserRefGetById", request);
            }
        }

        /// <summary>
        /// This operation and the three after it are not virtual, so a subclass cannot override
        /// them. They still implement IReferencesService implicitly, like the virtual ones.
        /// </summary>
        public GetUserRefsByCodeResponseMessage GetUserRefsByCode(GetUserRefsByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.References.GetUserRefsByCode", request);
                return Channel.Service.GetUserRefsByCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.References.GetUserRefsByCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.References.GetUserRefsByCode", request);
            }
        }

        /// <summary>
        /// The request goes unchanged to each hook and to the service; this client adds no check,
        /// retry or timeout of its own around the call.
        /// </summary>
        public UserRefSearchMembersResponseMessage UserRefSearchMembers(UserRefSearchMembersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.References.UserRefSearchMembers", request);
                return Channel.Service.UserRefSearchMembers(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.References.UserRefSearchMembers", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.References.UserRefSearchMembers", request);
            }
        }

        /// <summary>
        /// The response is passed through whatever its QueryResult holds, so checking for a missing
        /// notice is left to the caller.
        /// </summary>
        public GetContractNoticeRefByRequestUniqueIdentifierResponseMessage GetContractNoticeRefByRequestUniqueIdentifier(GetContractNoticeRefByRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.References.GetContractNoticeRefByRequestUniqueIdentifier", request);
                return Channel.Service.GetContractNoticeRefByRequestUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.References.GetContractNoticeRefByRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.References.GetContractNoticeRefByRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// The search window travels inside QueryParameters as nullable StartIdx and EndIdx. The
        /// client forwards them without checking their order or range.
        /// </summary>
        public CompanyRefSearchQueryResponseMessage CompanyRefSearchQuery(CompanyRefSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.References.CompanyRefSearchQuery", request);
                return Channel.Service.CompanyRefSearchQuery(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.References.CompanyRefSearchQuery", request, e);
                throw;
            }
            finally
            {
                // Runs after the return value has been computed, or after OnError and the rethrow,
                // so it is the last hook of every call, on success or failure.
                Channel.AfterRequest("Marketplace.References.CompanyRefSearchQuery", request);
            }
        }
    }
}
