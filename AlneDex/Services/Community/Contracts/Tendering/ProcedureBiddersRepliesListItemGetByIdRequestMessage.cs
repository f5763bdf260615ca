// Stand-in for the product's own code: the request message ProcedureBiddersRepliesListItemGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ProcedureBiddersRepliesListItem of an id.</summary>
    [MessageContract]
    public class ProcedureBiddersRepliesListItemGetByIdRequestMessage : RequestMessageDataContract
    {
        public ProcedureBiddersRepliesListItemGetByIdRequestMessage()
        {
        }

        public ProcedureBiddersRepliesListItemGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
