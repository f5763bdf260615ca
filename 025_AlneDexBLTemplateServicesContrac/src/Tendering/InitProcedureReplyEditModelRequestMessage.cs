/*
 * WCF request message for the reply edit model. It adds no members: each constructor passes
 * straight to the generated base class, which holds all message content.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureReplyEditModelRequestMessage : InitProcedureReplyEditModelRequestMessageGenerated
    {        

        

        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while subclasses can
        /// still use the empty form.
        /// </summary>
        protected InitProcedureReplyEditModelRequestMessage() 
            : base()
        {

        }

        /// <summary>
        /// Builds the request from the given caller by handing it to the base unchanged.
        /// </summary>
        public InitProcedureReplyEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        /// <summary>
        /// Builds the request from existing request info, passed to the base unchanged.
        /// </summary>
        public InitProcedureReplyEditModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }
        
    }
}
