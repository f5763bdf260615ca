/*
 * Declares the request message type, adding no body parts and only mirroring the three base
 * constructors so it can be built the same ways.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Common.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitReceiptManagementModelRequestMessage : InitReceiptManagementModelRequestMessageGenerated
    {

        /// <summary>
        /// Protected, so only subclasses can create it without caller or request info.
        /// </summary>
        protected InitReceiptManagementModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Passes the caller through unchanged.
        /// </summary>
        public InitReceiptManagementModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Passes the request info through unchanged.
        /// </summary>
        public InitReceiptManagementModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
