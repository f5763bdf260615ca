// Stand-in for the product's own code: the response message ProcedureBiddersRepliesListItemNonComplianceGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ProcedureBiddersRepliesListItemNonCompliance of the id asked.</summary>
    [MessageContract]
    public class ProcedureBiddersRepliesListItemNonComplianceGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcedureBiddersRepliesListItemNonComplianceDataContract QueryResult { get; set; }
    }
}
