// Stand-in for the product's own code: the request message of the Community users service's GetActiveUsersByCompanyCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active users of a company whose names hold the words typed (between the wildcards %), less those to exclude, in the window asked.</summary>
    [MessageContract]
    public class GetActiveUsersByCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetActiveUsersByCompanyCodeRequestMessage()
        {
        }

        public GetActiveUsersByCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string AllWords2Search { get; set; }

        [MessageBodyMember]
        public StringListDataRecord UsersToExclude { get; set; }

        [MessageBodyMember]
        public int? StartIdx { get; set; }

        [MessageBodyMember]
        public int? EndIdx { get; set; }
    }
}
