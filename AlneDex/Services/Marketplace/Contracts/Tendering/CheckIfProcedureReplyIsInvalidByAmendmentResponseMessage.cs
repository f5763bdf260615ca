// Stand-in for the product's own code: the response message CheckIfProcedureReplyIsInvalidByAmendmentResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the reply is made invalid by an amendment.</summary>
    [MessageContract]
    public class CheckIfProcedureReplyIsInvalidByAmendmentResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool IsInvalidByAmendment { get; set; }
    }
}
