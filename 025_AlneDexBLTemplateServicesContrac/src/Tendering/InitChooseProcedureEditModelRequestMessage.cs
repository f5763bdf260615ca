/*
 * Derives from InitChooseProcedureEditModelRequestMessageGenerated and adds no members. It
 * redeclares the three constructors because C# does not inherit constructors, and each forwards
 * its argument to the base.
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
    public class InitChooseProcedureEditModelRequestMessage : InitChooseProcedureEditModelRequestMessageGenerated
    {
        #region Class Construction
        /// <summary>
        /// Stays protected, so outside code has to supply caller details.
        /// </summary>
        protected InitChooseProcedureEditModelRequestMessage(){}
        public InitChooseProcedureEditModelRequestMessage(IRequestCaller reqCaller): base (reqCaller){}
        public InitChooseProcedureEditModelRequestMessage(RequestMessageInfo reqInfo): base (reqInfo){}
        #endregion
    }
}
