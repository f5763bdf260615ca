// Stand-in for the product's own code: the response message of the Community users service's InitLoginOrRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitLoginOrRegisterModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string PageTitle { get; set; }

        [MessageBodyMember]
        public string PageContent { get; set; }

        [MessageBodyMember]
        public string RedirectURL { get; set; }

        [MessageBodyMember]
        public string NoticeUID { get; set; }
    }
}
