// Stand-in for the product's own code: the generated part of the request message InitHolidayManagementModelRequestMessage
// (its fields, which the management screen fills through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the holiday management: its opening search.</summary>
    [MessageContract]
    public class InitHolidayManagementModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitHolidayManagementModelRequestMessageGenerated()
        {
        }

        public InitHolidayManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public HolidayIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
