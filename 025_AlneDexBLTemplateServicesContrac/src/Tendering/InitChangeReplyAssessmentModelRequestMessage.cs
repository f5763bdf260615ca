/*
 * Derives from InitChangeReplyAssessmentModelRequestMessageGenerated and adds no members. Its
 * three constructors are redeclared only because C# does not inherit constructors, and each
 * forwards its argument to the base.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitChangeReplyAssessmentModelRequestMessage : InitChangeReplyAssessmentModelRequestMessageGenerated
    {
        #region Class Construction
        /// <summary>
        /// Protected like the base one, so outside code still has to pass caller details.
        /// </summary>
        protected InitChangeReplyAssessmentModelRequestMessage(){}
        public InitChangeReplyAssessmentModelRequestMessage(IRequestCaller reqCaller): base (reqCaller){}
        public InitChangeReplyAssessmentModelRequestMessage(RequestMessageInfo reqInfo): base (reqInfo){}
        #endregion
    }
}
