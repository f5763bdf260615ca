/*
 * WCF request message for the public message display model. It adds no members: each of its three
 * constructors passes straight to the generated base class, which holds all message content.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedurePublicMessageDisplayModelRequestMessage : InitProcedurePublicMessageDisplayModelRequestMessageGenerated
    {        

        

        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while subclasses can
        /// still use the empty form.
        /// </summary>
        protected InitProcedurePublicMessageDisplayModelRequestMessage() 
            : base()
        {

        }

        /// <summary>
        /// Builds the request from the given caller by handing it to the base unchanged.
        /// </summary>
        public InitProcedurePublicMessageDisplayModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        /// <summary>
        /// Builds the request from existing request info, passed to the base unchanged.
        /// </summary>
        public InitProcedurePublicMessageDisplayModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }
        
    }
}
