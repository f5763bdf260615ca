// Stand-in for the product's own code: the request message ProcedureBiddersRepliesListItemNonComplianceGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ProcedureBiddersRepliesListItemNonCompliance of an id.</summary>
    [MessageContract]
    public class ProcedureBiddersRepliesListItemNonComplianceGetByIdRequestMessage : RequestMessageDataContract
    {
        public ProcedureBiddersRepliesListItemNonComplianceGetByIdRequestMessage()
        {
        }

        public ProcedureBiddersRepliesListItemNonComplianceGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
