/*
 * Subclasses the generated request contract under its own [MessageContract], inheriting
 * ControllerInitActionName and adding no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
	public class InitBidderIdentificationQuestionBuyerModelRequestMessage : InitBidderIdentificationQuestionBuyerModelRequestMessageGenerated
	{
		/// <summary>
		/// No base call is written, so the generated protected parameterless constructor runs
		/// implicitly.
		/// </summary>
		protected InitBidderIdentificationQuestionBuyerModelRequestMessage() 
		{
		}
		public InitBidderIdentificationQuestionBuyerModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidderIdentificationQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
