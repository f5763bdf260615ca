using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Concrete partial analysis request. Its fields and wire members come from the generated base
    /// class.
    /// </summary>
    [MessageContract]
    public class AcceptPartialReplyAnalysisRequestMessage : AcceptPartialReplyAnalysisRequestMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected AcceptPartialReplyAnalysisRequestMessage() : base() {}

        /// <summary>
        /// Constructs a new <c>AcceptPartialReplyAnalysisRequestMessage</c> object
        /// with the given parameters.
        /// </summary>
        public AcceptPartialReplyAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a AcceptPartialReplyAnalysisRequestMessage message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public AcceptPartialReplyAnalysisRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
    }
}
