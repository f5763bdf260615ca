// Stand-in for the product's own code: the response message of the Community users service's InitUserAccessDetailModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the user access detail: the user, the access and the access in edit, the user's colleagues, the
    /// permanent, certificate and delegation flags and the password pair.</summary>
    [MessageContract]
    public class InitUserAccessDetailModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetColleaguesByUserCodeQueryResultSetDataContract> Users { get; set; }

        [MessageBodyMember]
        public UserDataContract CurrentUser { get; set; }

        [MessageBodyMember]
        public bool? PermanentAccess { get; set; }

        [MessageBodyMember]
        public bool? UseCertificate { get; set; }

        [MessageBodyMember]
        public bool? DelegateUser { get; set; }

        [MessageBodyMember]
        public UserAccessDataContract UserAccess { get; set; }

        [MessageBodyMember]
        public UserAccessDataContract UserAccessInEdit { get; set; }

        [MessageBodyMember]
        public string Password { get; set; }

        [MessageBodyMember]
        public string RepeatPassword { get; set; }
    }
}
