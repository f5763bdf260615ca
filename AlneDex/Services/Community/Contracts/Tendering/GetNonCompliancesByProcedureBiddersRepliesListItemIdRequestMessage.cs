// Stand-in for the product's own code: the request message GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The non-compliances of an item of a procedure's bidders' replies list, asked with the caller's context.</summary>
    [MessageContract]
    public class GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage : RequestMessageDataContract
    {
        public GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage()
        {
        }

        public GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ItemId { get; set; }
    }
}
