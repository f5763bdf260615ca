/*
 * Concrete request message for removing several procedure replies; its identifier list comes from
 * the generated base.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
 

using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public partial class RemoveProcedureRepliesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveProcedureRepliesRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so outside code must supply an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected RemoveProcedureRepliesRequestMessage() : base() {}
        public RemoveProcedureRepliesRequestMessage(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveProcedureRepliesRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
    }
}
