/*
 * Adds a concrete [MessageContract] request class over
 * InitBidCodeQuestionBuyerModelRequestMessageGenerated with no members of its own, and each
 * constructor passes its argument to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
	public class InitBidCodeQuestionBuyerModelRequestMessage : InitBidCodeQuestionBuyerModelRequestMessageGenerated
	{
		/// <summary>
		/// No explicit base call is written, so the base's parameterless constructor runs.
		/// </summary>
		protected InitBidCodeQuestionBuyerModelRequestMessage() 
		{
		}
		public InitBidCodeQuestionBuyerModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidCodeQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
