// Stand-in for the product's own code: the contract of the Community Rides service.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Rides service. Its callers (part 004's integration checks and Ping page) use the operations
    /// that every service answers (<see cref="IService"/>); part 004's ride request model reads a request by id, its ride model a ride by id; part 024's public operations rides
    /// management checks a company's access to a ride.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Rides")]
    public interface IRidesService : IService
    {
        [OperationContract]
        RideRequestsGetByIdResponseMessage RideRequestsGetById(RideRequestsGetByIdRequestMessage request);

        [OperationContract]
        RideGetByIdResponseMessage RideGetById(RideGetByIdRequestMessage request);

        [OperationContract]
        ValidateCompanyAccessToRideResponseMessage ValidateCompanyAccessToRide(ValidateCompanyAccessToRideRequestMessage request);

        [OperationContract]
        GetRidesByPublicOperationCodeResponseMessage GetRidesByPublicOperationCode(GetRidesByPublicOperationCodeRequestMessage request);
    }
}
