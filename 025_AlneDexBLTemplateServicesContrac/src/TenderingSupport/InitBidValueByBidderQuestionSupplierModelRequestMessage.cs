/*
 * Subclasses the generated request contract under its own [MessageContract] and inherits
 * ControllerInitActionName without adding members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
	public class InitBidValueByBidderQuestionSupplierModelRequestMessage : InitBidValueByBidderQuestionSupplierModelRequestMessageGenerated
	{
		protected InitBidValueByBidderQuestionSupplierModelRequestMessage() 
		{
		}
		/// <summary>
		/// Both public constructors hand their argument to the generated base and do nothing else.
		/// </summary>
		public InitBidValueByBidderQuestionSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidValueByBidderQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
