// Stand-in for the product's own code: the response message GetNonCompliancesByProcedureBiddersRepliesListItemIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The non-compliances of the replies list item.</summary>
    [MessageContract]
    public class GetNonCompliancesByProcedureBiddersRepliesListItemIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceDataContract> NonCompliances { get; set; }
    }
}
