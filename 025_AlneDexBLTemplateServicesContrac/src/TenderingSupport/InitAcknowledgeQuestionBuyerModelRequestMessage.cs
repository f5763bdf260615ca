/*
 * Request message contract that forwards its constructors to
 * InitAcknowledgeQuestionBuyerModelRequestMessageGenerated, which declares
 * ControllerInitActionName.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class InitAcknowledgeQuestionBuyerModelRequestMessage
        : InitAcknowledgeQuestionBuyerModelRequestMessageGenerated
    {
		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected InitAcknowledgeQuestionBuyerModelRequestMessage()
		{
		}

		/// <summary>
		/// Each public constructor passes its argument unchanged to the base.
		/// </summary>
		public InitAcknowledgeQuestionBuyerModelRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public InitAcknowledgeQuestionBuyerModelRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
