using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Data structure used for request messages on CBIOrganizationService. FinishInboxAssessmentByAward method
    /// </summary>
    [MessageContract]
    public class FinishInboxAssessmentByAwardRequestMessage : FinishInboxAssessmentByAwardRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        protected FinishInboxAssessmentByAwardRequestMessage() : base() { }

        /// <summary>
        /// Initialize the request message within the caller context.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        public FinishInboxAssessmentByAwardRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        public FinishInboxAssessmentByAwardRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion Constructors
    }
}
