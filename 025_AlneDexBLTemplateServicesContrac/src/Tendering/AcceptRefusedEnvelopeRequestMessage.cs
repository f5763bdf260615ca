using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Concrete refused envelope request. Its fields and wire members come from the generated base
    /// class.
    /// </summary>
    [MessageContract]
    public class AcceptRefusedEnvelopeRequestMessage : AcceptRefusedEnvelopeRequestMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected AcceptRefusedEnvelopeRequestMessage() : base() {}

        /// <summary>
        /// Constructs a new <c>AcceptRefusedEnvelopeRequestMessage</c> object
        /// with the given parameters.
        /// </summary>
        public AcceptRefusedEnvelopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a AcceptRefusedEnvelopeRequestMessage message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public AcceptRefusedEnvelopeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
    }
}
