// Stand-in for the maker's framework: the answer to the activation or deactivation of commercial terms of the reference data.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ActiveReferenceDataCommercialTermByIdListResponseMessage : ResponseMessageDataContract
    {
        // Whether the service changed them.
        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
