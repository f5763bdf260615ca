// Stand-in for the maker's framework: the answer to the activation or deactivation of cultures of the reference data.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ActiveReferenceDataCultureByIdListResponseMessage : ResponseMessageDataContract
    {
        // Whether the service changed them.
        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
