// Stand-in for the product's own code: the data contract GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AdministrativeModesDataContract AdministrativeUser { get; set; }

        [DataMember]
        public string DefaultMarketplaceURL { get; set; }

        [DataMember]
        public string DefaultMarketplaceConfiguration { get; set; }
    }
}
