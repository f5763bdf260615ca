/*
 * Derives from InitCancelProcedureRequestBeforePublishModelRequestMessageGenerated and adds no
 * members. It redeclares the three constructors because C# does not inherit constructors, and each
 * one passes its argument straight to the base.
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
    public class InitCancelProcedureRequestBeforePublishModelRequestMessage : InitCancelProcedureRequestBeforePublishModelRequestMessageGenerated
    {
        #region Class Construction
        /// <summary>
        /// Kept protected like the base one, so outside code must still supply caller details.
        /// </summary>
        protected InitCancelProcedureRequestBeforePublishModelRequestMessage(){}
        public InitCancelProcedureRequestBeforePublishModelRequestMessage(IRequestCaller reqCaller): base (reqCaller){}
        public InitCancelProcedureRequestBeforePublishModelRequestMessage(RequestMessageInfo reqInfo): base (reqInfo){}
        #endregion
    }
}
