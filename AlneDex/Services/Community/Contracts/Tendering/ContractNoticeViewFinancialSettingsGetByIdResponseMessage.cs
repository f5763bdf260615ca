// Stand-in for the product's own code: the response message ContractNoticeViewFinancialSettingsGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ContractNoticeViewFinancialSettings of the id asked.</summary>
    [MessageContract]
    public class ContractNoticeViewFinancialSettingsGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractNoticeViewFinancialSettingsDataContract QueryResult { get; set; }
    }
}
