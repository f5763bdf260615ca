/*
 * Subclasses the generated request contract under its own [MessageContract] without adding
 * members, and the ControllerInitActionName body member is inherited.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
	public class InitBidValueByBidderQuestionBuyerModelRequestMessage : InitBidValueByBidderQuestionBuyerModelRequestMessageGenerated
	{
		/// <summary>
		/// With no base call written, this runs the generated class's protected parameterless
		/// constructor.
		/// </summary>
		protected InitBidValueByBidderQuestionBuyerModelRequestMessage() 
		{
		}
		public InitBidValueByBidderQuestionBuyerModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidValueByBidderQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
