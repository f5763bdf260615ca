// Stand-in for the product's own code: the request message CUDFenlalioConnectCompanySettingsRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes FenlalioConnectCompanySettings entities.</summary>
    [MessageContract]
    public class CUDFenlalioConnectCompanySettingsRequestMessage : RequestMessageDataContract
    {
        public CUDFenlalioConnectCompanySettingsRequestMessage()
        {
        }

        public CUDFenlalioConnectCompanySettingsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<FenlalioConnectCompanySettingsCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FenlalioConnectCompanySettingsUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
