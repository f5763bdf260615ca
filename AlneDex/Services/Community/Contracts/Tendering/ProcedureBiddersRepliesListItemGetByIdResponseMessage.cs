// Stand-in for the product's own code: the response message ProcedureBiddersRepliesListItemGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ProcedureBiddersRepliesListItem of the id asked.</summary>
    [MessageContract]
    public class ProcedureBiddersRepliesListItemGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcedureBiddersRepliesListItemDataContract QueryResult { get; set; }
    }
}
