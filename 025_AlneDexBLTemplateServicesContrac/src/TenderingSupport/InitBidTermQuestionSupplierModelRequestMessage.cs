/*
 * Subclasses the generated request contract under its own [MessageContract], and the
 * ControllerInitActionName body member is inherited.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
	public class InitBidTermQuestionSupplierModelRequestMessage : InitBidTermQuestionSupplierModelRequestMessageGenerated
	{
		/// <summary>
		/// Implicitly calls the generated protected parameterless constructor, since no base call
		/// is written.
		/// </summary>
		protected InitBidTermQuestionSupplierModelRequestMessage() 
		{
		}
		public InitBidTermQuestionSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidTermQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
