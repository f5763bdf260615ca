// Stand-in for the product's own code: the response message CUDFenlalioConnectCompanySettingsResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The FenlalioConnectCompanySettings entities created and updated.</summary>
    [MessageContract]
    public class CUDFenlalioConnectCompanySettingsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FenlalioConnectCompanySettingsDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FenlalioConnectCompanySettingsDataContract> UpdatedEntities { get; set; }
    }
}
