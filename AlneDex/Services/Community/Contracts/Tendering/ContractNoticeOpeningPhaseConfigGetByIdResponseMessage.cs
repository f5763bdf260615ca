// Stand-in for the product's own code: the response message ContractNoticeOpeningPhaseConfigGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ContractNoticeOpeningPhaseConfig of the id asked.</summary>
    [MessageContract]
    public class ContractNoticeOpeningPhaseConfigGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractNoticeOpeningPhaseConfigDataContract QueryResult { get; set; }
    }
}
