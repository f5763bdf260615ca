// Stand-in for the product's own code: the message InitSupportDataManagementModelRequestMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitSupportDataManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitSupportDataManagementModelRequestMessage()
        {
        }

        public InitSupportDataManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public SupportDataSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }
    }
}
