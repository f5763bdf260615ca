/*
 * Subclasses the generated request contract under its own [MessageContract] and adds nothing but
 * constructors that forward to the base, so the ControllerInitActionName body member comes from
 * the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
	public class InitBidTermQuestionBuyerModelRequestMessage : InitBidTermQuestionBuyerModelRequestMessageGenerated
	{
		protected InitBidTermQuestionBuyerModelRequestMessage() 
		{
		}
		public InitBidTermQuestionBuyerModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidTermQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
