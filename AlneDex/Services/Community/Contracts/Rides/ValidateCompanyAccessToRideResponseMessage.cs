// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Rides.ValidateCompanyAccessToRideResponseMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer of the check of a company's access to a ride: whether its request waits for the authorization, whether
    /// it holds it.</summary>
    [MessageContract]
    public class ValidateCompanyAccessToRideResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool ResultWaitingAuthorization { get; set; }

        [MessageBodyMember]
        public bool ResultWithAuthorization { get; set; }
    }
}
