// Stand-in for the product's own contracts (no part ships it): the request message of the ValidateAssessment operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the ValidateAssessment operation: validates the assessment of a procedure inbox phase, and may finish it.</summary>
    [MessageContract]
    public class ValidateAssessmentRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        protected ValidateAssessmentRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ValidateAssessmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember(Order = 0)]
        public long PhaseId { get; set; }

        [MessageBodyMember(Order = 1)]
        public long InboxId { get; set; }

        [MessageBodyMember(Order = 2)]
        public bool FinishAssessment { get; set; }
    }
}
