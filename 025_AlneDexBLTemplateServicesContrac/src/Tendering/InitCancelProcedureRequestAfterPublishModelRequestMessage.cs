/*
 * Derives from InitCancelProcedureRequestAfterPublishModelRequestMessageGenerated and adds no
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
    public class InitCancelProcedureRequestAfterPublishModelRequestMessage : InitCancelProcedureRequestAfterPublishModelRequestMessageGenerated
    {
        #region Class Construction
        /// <summary>
        /// Stays protected like the base one, so outside code still has to pass caller details.
        /// </summary>
        protected InitCancelProcedureRequestAfterPublishModelRequestMessage(){}
        public InitCancelProcedureRequestAfterPublishModelRequestMessage(IRequestCaller reqCaller): base (reqCaller){}
        public InitCancelProcedureRequestAfterPublishModelRequestMessage(RequestMessageInfo reqInfo): base (reqInfo){}
        #endregion
    }
}
