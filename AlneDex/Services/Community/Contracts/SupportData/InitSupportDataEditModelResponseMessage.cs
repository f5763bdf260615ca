// Stand-in for the product's own code: the message InitSupportDataEditModelResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitSupportDataEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryResultSetDataContract> AutoCompleteCompanies { get; set; }

        [MessageBodyMember]
        public ISupportDataDataContract CurrentData { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ISupportDataItemDataContract> CurrentDataItems { get; set; }

        [MessageBodyMember]
        public string OwnerCompanyName { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalDataContract> Portals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupportDataAccessTypeDataContract> SupportDataAccessTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupportDataTypeDataContract> SupportDataTypes { get; set; }
    }
}
