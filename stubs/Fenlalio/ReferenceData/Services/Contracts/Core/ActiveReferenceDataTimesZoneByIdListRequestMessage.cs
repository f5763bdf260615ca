// Stand-in for the maker's framework: the request that activates or deactivates the time zones of the reference data given by their codes.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ActiveReferenceDataTimesZoneByIdListRequestMessage : RequestMessageDataContract
    {
        public ActiveReferenceDataTimesZoneByIdListRequestMessage()
        {
        }

        public ActiveReferenceDataTimesZoneByIdListRequestMessage(IRequestCaller reqCaller)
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
