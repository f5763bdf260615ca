/*
 * Request message for CreateCounterProposalReply; the generated base holds the analysis and reply
 * identifiers, the naming and notes fields, and a non-nullable GenerateReplyName flag that is sent
 * as false unless set.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class CreateCounterProposalReplyRequestMessage : CreateCounterProposalReplyRequestMessageGenerated
	{
	
        #region Constructors
 
        protected CreateCounterProposalReplyRequestMessage() : base() {}
        public CreateCounterProposalReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        public CreateCounterProposalReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion Constructors
	}

}
