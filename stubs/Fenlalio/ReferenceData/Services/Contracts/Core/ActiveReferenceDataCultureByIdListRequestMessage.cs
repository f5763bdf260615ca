// Stand-in for the maker's framework: the request that activates or deactivates the cultures of the reference data given by their codes.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ActiveReferenceDataCultureByIdListRequestMessage : RequestMessageDataContract
    {
        public ActiveReferenceDataCultureByIdListRequestMessage()
        {
        }

        public ActiveReferenceDataCultureByIdListRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public StringListDataRecord CodeList { get; set; }

        // True activates them, false deactivates them.
        [MessageBodyMember]
        public bool IsActive { get; set; }
    }
}
