/*
 * WCF request message for the profile model. It adds no members: each constructor passes straight
 * to the generated base class, which holds all message content.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureProfileModelRequestMessage : InitProcedureProfileModelRequestMessageGenerated
    {   
        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while subclasses can
        /// still use the empty form.
        /// </summary>
        protected InitProcedureProfileModelRequestMessage() 
            : base()
        {

        }
        
        /// <summary>
        /// Builds the request from the given caller by handing it to the base unchanged.
        /// </summary>
        public InitProcedureProfileModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        /// <summary>
        /// Builds the request from existing request info, passed to the base unchanged.
        /// </summary>
        public InitProcedureProfileModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }
     
        

        
    }
}
