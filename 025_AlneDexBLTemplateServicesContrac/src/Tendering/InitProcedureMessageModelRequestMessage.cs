/*
 * WCF request message for the message model. It adds no members: each constructor passes straight
 * to the generated base class, which holds all message content.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureMessageModelRequestMessage : InitProcedureMessageModelRequestMessageGenerated
    {        

        

        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while subclasses can
        /// still use the empty form.
        /// </summary>
        protected InitProcedureMessageModelRequestMessage() 
            : base()
        {

        }

        /// <summary>
        /// Builds the request from the given caller by handing it to the base unchanged.
        /// </summary>
        public InitProcedureMessageModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        /// <summary>
        /// Builds the request from existing request info, passed to the base unchanged.
        /// </summary>
        public InitProcedureMessageModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }
        
    }
}
