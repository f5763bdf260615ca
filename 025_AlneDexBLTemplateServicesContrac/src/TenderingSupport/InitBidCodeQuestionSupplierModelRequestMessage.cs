/*
 * Subclasses the generated request contract under its own [MessageContract] and inherits its
 * ControllerInitActionName body member, while the constructors add no code.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidCodeQuestionSupplierModelRequestMessage
    [MessageContract]
    public class InitBidCodeQuestionSupplierModelRequestMessage : InitBidCodeQuestionSupplierModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected and without a base call, so it implicitly chains to the generated class's
		/// protected parameterless constructor.
		/// </summary>
		protected InitBidCodeQuestionSupplierModelRequestMessage() 
		{
		}
		
		public InitBidCodeQuestionSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidCodeQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
