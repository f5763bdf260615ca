// Stand-in for the product's own code: the response message FenlalioConnectCompanySettingsGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The FenlalioConnectCompanySettings read.</summary>
    [MessageContract]
    public class FenlalioConnectCompanySettingsGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public FenlalioConnectCompanySettingsDataContract QueryResult { get; set; }
    }
}
