// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Rides.ValidateCompanyAccessToRideRequestMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the check of a company's access to a ride (part 024's public operations rides management).</summary>
    [MessageContract]
    public class ValidateCompanyAccessToRideRequestMessage : RequestMessageDataContract
    {
        public ValidateCompanyAccessToRideRequestMessage()
        {
        }

        public ValidateCompanyAccessToRideRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string RideUniqueIdentifier { get; set; }
    }
}
