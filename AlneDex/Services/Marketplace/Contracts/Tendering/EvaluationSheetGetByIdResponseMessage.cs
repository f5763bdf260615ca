// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetGetByIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of an evaluation sheet by its id (the sheet found).</summary>
    [MessageContract]
    public class EvaluationSheetGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public EvaluationSheetDataContract QueryResult { get; set; }
    }
}
