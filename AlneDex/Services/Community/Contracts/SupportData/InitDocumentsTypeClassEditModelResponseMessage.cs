// Stand-in for the product's own code: the message InitDocumentsTypeClassEditModelResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name; the fields its documents type class edit's init fills its model from).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitDocumentsTypeClassEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string AdministrativeModeSelectedCompanyCode { get; set; }

        [MessageBodyMember]
        public string AdministrativeModeSelectedUserCode { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PPCatalogDataContract> Conditions { get; set; }

        [MessageBodyMember]
        public string CurrentCompanyCode { get; set; }

        [MessageBodyMember]
        public DocumentsTypeClassDataContract CurrentDocTypeClass { get; set; }

        [MessageBodyMember]
        public string CurrentUserCode { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedConditions { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }
    }
}
