// Stand-in for the product's own code: the response message GetCompanyComparativeAnalsysisFenlalioConnectSettingsResponseMessage, which no part ships (part 024's award edit).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyComparativeAnalsysisFenlalioConnectSettingsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public FenlalioConnectCompanySettingsMapInfoDataContract QueryResult { get; set; }
    }
}
