// Stand-in for the product's own code: the response message of the Community users service's InitUserDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.SupportData;

    /// <summary>The model of the user display: the user, its gender choices, time zone, accesses and their log (a page of it), its
    /// certificates and memberships, the document types and languages offered, and the current user and portal.</summary>
    [MessageContract]
    public class InitUserDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TypeOfDocumentItemDataContract> TypeOfDocumentsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> SelectableLanguages { get; set; }

        [MessageBodyMember]
        public UserDataContract UserToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GendersDataContract> UserGender { get; set; }

        [MessageBodyMember]
        public TimeZoneRefDataDataContract TimeZone { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<UserAccessGetByUserCodeQueryResultSetDataContract> UserAccessList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<UserAccessLoggingDataContract> UserAccessLoggingList { get; set; }

        [MessageBodyMember]
        public string CurrentUserCode { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BusinessCertificateDataContract> CertificatesToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MembershipDetailGetByUserQueryResultSetDataContract> MembershipsToDisplay { get; set; }

        [MessageBodyMember]
        public string CurrentPortalCode { get; set; }

        [MessageBodyMember]
        public bool DisplayYoungGroupInfo { get; set; }
    }
}
