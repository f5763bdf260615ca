// Stand-in for the product's own code: the client of the Community Rides service.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IRidesService"/>; the endpoint comes from the configuration.</summary>
    public class RidesServiceClient : ServiceClientBase<IRidesService>, IRidesService
    {
        public RidesServiceClient()
        {
        }

        /// <summary>
        /// Each operation follows one pattern: BeforeRequest, then the service call, then OnError
        /// and a rethrow on failure, and AfterRequest in finally, all given the same operation name
        /// string. Copying a method means changing all three strings.
        /// </summary>
        public RideRequestsGetByIdResponseMessage RideRequestsGetById(RideRequestsGetByIdRequestMessage request)
        {
            try
            {
                // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest
                // still run for this request.
                Channel.BeforeRequest("Community.Rides.RideRequestsGetById", request);
                return Channel.Service.RideRequestsGetById(request);
            }
            catch (System.Exception e)
            {
                // A bare throw rethrows the caught exception with its original stack trace after
                // OnError has seen it, so callers receive the service's exception, not a wrapped
                // one.
                Channel.OnError("Community.Rides.RideRequestsGetById", request, e);
                throw;
            }
            finally
            {
                // The finally block runs after the return value is computed or after OnError, so
                // AfterRequest fires once on success and on failure alike.
                Channel.AfterRequest("Community.Rides.RideRequestsGetById", request);
            }
        }

        public RideGetByIdResponseMessage RideGetById(RideGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Rides.RideGetById", request);
                return Channel.Service.RideGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Rides.RideGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Rides.RideGetById", request);
            }
        }

        /// <summary>
        /// The response carries two independent booleans, so a caller reads
        /// ResultWaitingAuthorization and ResultWithAuthorization separately rather than as one
        /// status.
        /// </summary>
        public ValidateCompanyAccessToRideResponseMessage ValidateCompanyAccessToRide(ValidateCompanyAccessToRideRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Rides.ValidateCompanyAccessToRide", request);
                return Channel.Service.ValidateCompanyAccessToRide(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Rides.ValidateCompanyAccessToRide", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Rides.ValidateCompanyAccessToRide", request);
            }
        }

        public GetRidesByPublicOperationCodeResponseMessage GetRidesByPublicOperationCode(GetRidesByPublicOperationCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Rides.GetRidesByPublicOperationCode", request);
                return Channel.Service.GetRidesByPublicOperationCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Rides.GetRidesByPublicOperationCode", request, e);
                throw;
            }
            finally
            {
                // AfterRequest here, as in every method, receives only the request, not the
                // response or the exception.
                Channel.AfterRequest("Community.Rides.GetRidesByPublicOperationCode", request);
            }
        }
    }
}
