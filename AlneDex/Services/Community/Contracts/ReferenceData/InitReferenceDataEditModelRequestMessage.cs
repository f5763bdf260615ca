// Stand-in for the product's own code: the request that loads the reference data edit screen (part 004's ReferenceData area).
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    [MessageContract]
    public class InitReferenceDataEditModelRequestMessage : RequestMessageDataContract
    {
        public InitReferenceDataEditModelRequestMessage()
        {
        }

        public InitReferenceDataEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        // The kind of reference data list to edit.
        [MessageBodyMember]
        public ReferenceDataTypeDataContract? ReferenceDataType { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
