/*
 * Subclasses the generated request contract under its own [MessageContract], inheriting
 * ControllerInitActionName and adding no members of its own.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
	public class InitBidderIdentificationQuestionSupplierModelRequestMessage : InitBidderIdentificationQuestionSupplierModelRequestMessageGenerated
	{
		protected InitBidderIdentificationQuestionSupplierModelRequestMessage() 
		{
		}
		/// <summary>
		/// Forwards the IRequestCaller to the generated base, which in turn passes it to
		/// RequestMessageDataContract.
		/// </summary>
		public InitBidderIdentificationQuestionSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidderIdentificationQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
