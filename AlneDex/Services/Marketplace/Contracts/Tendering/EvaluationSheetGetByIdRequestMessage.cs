// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetGetByIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of an evaluation sheet by its id (the sheet found).</summary>
    [MessageContract]
    public class EvaluationSheetGetByIdRequestMessage : RequestMessageDataContract
    {
        public EvaluationSheetGetByIdRequestMessage()
        {
        }

        public EvaluationSheetGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
