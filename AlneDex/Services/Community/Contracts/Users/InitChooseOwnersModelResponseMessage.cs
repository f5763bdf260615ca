// Stand-in for the product's own code: the response message of the Community users service's InitChooseOwnersModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the choice of an event subscription's recipients: the kind of recipient, the business units and users found and chosen, the ad hoc contact and the company and user it is made for.</summary>
    [MessageContract]
    public class InitChooseOwnersModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string PMKey { get; set; }

        [MessageBodyMember]
        public string SelectedRecipientType { get; set; }

        [MessageBodyMember]
        public string FilterText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedBUCode { get; set; }

        [MessageBodyMember]
        public int? FoundBUsPageNumber { get; set; }

        [MessageBodyMember]
        public int? FoundBUsStartIdx { get; set; }

        [MessageBodyMember]
        public int? FoundBUsEndIdx { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetActiveUsersByCompanyCodeQueryResultSetDataContract> FoundUsers { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedUserCode { get; set; }

        [MessageBodyMember]
        public int? FoundUsersPageNumber { get; set; }

        [MessageBodyMember]
        public int? FoundUsersStartIdx { get; set; }

        [MessageBodyMember]
        public int? FoundUsersEndIdx { get; set; }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string AdhocName { get; set; }

        [MessageBodyMember]
        public string AdhocMail { get; set; }

        [MessageBodyMember]
        public string AdhocPhone { get; set; }

        [MessageBodyMember]
        public string AdministrativeModeSelectedCompanyCode { get; set; }

        [MessageBodyMember]
        public string AdministrativeModeSelectedUserCode { get; set; }

        [MessageBodyMember]
        public string CurrentCompanyCode { get; set; }

        [MessageBodyMember]
        public string CurrentUserCode { get; set; }
    }
}
