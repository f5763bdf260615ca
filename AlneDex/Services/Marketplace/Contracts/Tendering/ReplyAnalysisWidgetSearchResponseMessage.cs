// Stand-in for the product's own code: the response message ReplyAnalysisWidgetSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The reply analyses found, as the buyer dossier work area's widget lists them.</summary>
    [MessageContract]
    public class ReplyAnalysisWidgetSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.ReplyAnalysisWidgetSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
