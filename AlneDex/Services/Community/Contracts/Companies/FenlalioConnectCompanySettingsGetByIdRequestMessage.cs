// Stand-in for the product's own code: the request message FenlalioConnectCompanySettingsGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one FenlalioConnectCompanySettings by its id.</summary>
    [MessageContract]
    public class FenlalioConnectCompanySettingsGetByIdRequestMessage : RequestMessageDataContract
    {
        public FenlalioConnectCompanySettingsGetByIdRequestMessage()
        {
        }

        public FenlalioConnectCompanySettingsGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
