// Stand-in for the product's own code: the client of the Community ReferenceData service.
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>The client of <see cref="IReferenceDataService"/>; the endpoint comes from the configuration.</summary>
    public class ReferenceDataServiceClient : ServiceClientBase<IReferenceDataService>, IReferenceDataService
    {
        /// <summary>
        /// Takes no arguments; the endpoint is resolved by the base client.
        /// </summary>
        public ReferenceDataServiceClient()
        {
        }

        /// <summary>
        /// Every call follows one pattern: BeforeRequest, then the service call, then OnError and
        /// rethrow on failure, and finally AfterRequest. On failure the order is BeforeRequest,
        /// OnError, AfterRequest.
        /// </summary>
        public InitReferenceDataManagementModelResponseMessage InitReferenceDataManagementModel(InitReferenceDataManagementModelRequestMessage request)
        {
            try
            {
                // Sits inside the try, so if BeforeRequest itself throws, OnError and AfterRequest
                // still run.
                Channel.BeforeRequest("Community.ReferenceData.InitReferenceDataManagementModel", request);
                // The finally block runs after this return value has been obtained but before it
                // reaches the caller.
                return Channel.Service.InitReferenceDataManagementModel(request);
            }
            catch (System.Exception e)
            {
                // The same operation name string is passed to all three hooks, so a rename must
                // change all three.
                Channel.OnError("Community.ReferenceData.InitReferenceDataManagementModel", request, e);
                // A bare throw rethrows the original exception with its stack trace kept.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike.
                Channel.AfterRequest("Community.ReferenceData.InitReferenceDataManagementModel", request);
            }
        }

        /// <summary>
        /// Follows the same hook order as InitReferenceDataManagementModel, with its own operation
        /// name.
        /// </summary>
        public InitReferenceDataEditModelResponseMessage InitReferenceDataEditModel(InitReferenceDataEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.ReferenceData.InitReferenceDataEditModel", request);
                return Channel.Service.InitReferenceDataEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.ReferenceData.InitReferenceDataEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.ReferenceData.InitReferenceDataEditModel", request);
            }
        }

        /// <summary>
        /// Follows the same hook order, with the name Community.ReferenceData.ReferenceDataSearch.
        /// </summary>
        public ReferenceDataSearchResponseMessage ReferenceDataSearch(ReferenceDataSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.ReferenceData.ReferenceDataSearch", request);
                return Channel.Service.ReferenceDataSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.ReferenceData.ReferenceDataSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.ReferenceData.ReferenceDataSearch", request);
            }
        }
    }
}
