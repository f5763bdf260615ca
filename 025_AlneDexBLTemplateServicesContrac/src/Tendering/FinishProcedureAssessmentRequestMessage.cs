using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Data structure used for request messages on CBIOrganizationService. FinishProcedureAssessment method
    /// </summary>
    [MessageContract]
    public class FinishProcedureAssessmentRequestMessage : FinishProcedureAssessmentRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        protected FinishProcedureAssessmentRequestMessage() : base() { }

        /// <summary>
        /// Initialize the request message within the caller context.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        public FinishProcedureAssessmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        public FinishProcedureAssessmentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion Constructors
    }
}
