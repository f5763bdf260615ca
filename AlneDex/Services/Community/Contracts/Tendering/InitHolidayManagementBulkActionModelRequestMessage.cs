// Stand-in for the product's own code: the request message InitHolidayManagementBulkActionModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the holiday management's bulk action: its opening search.</summary>
    [MessageContract]
    public class InitHolidayManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitHolidayManagementBulkActionModelRequestMessage()
        {
        }

        public InitHolidayManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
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
