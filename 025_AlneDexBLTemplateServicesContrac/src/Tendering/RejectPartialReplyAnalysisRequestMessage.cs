using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	// this code is partial and will not get re-generated.
	// use it to add your own functionality to the generated code
    public partial class RejectPartialReplyAnalysisRequestMessage: RejectPartialReplyAnalysisRequestMessageGenerated
    {
        /// <summary>
        /// Protected parameterless constructor for the serializer. Without it the derived message
        /// could not be deserialized.
        /// </summary>
        protected RejectPartialReplyAnalysisRequestMessage() {}
        
        /// <summary>
        /// Passes the caller down so the generated base can fill the request info header.
        /// </summary>
        public RejectPartialReplyAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
			// this is useful for instantiating the message with the given request caller. This sets the request info on the custom header
        }

        /// <summary>
        /// Passes existing request info down unchanged to the generated base.
        /// </summary>
        public RejectPartialReplyAnalysisRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
			// this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }
    }
}
