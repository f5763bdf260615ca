/*
 * Request message contract that forwards its constructors to
 * InitAcknowledgeQuestionSupplierModelRequestMessageGenerated, which declares
 * ControllerInitActionName.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class InitAcknowledgeQuestionSupplierModelRequestMessage
        : InitAcknowledgeQuestionSupplierModelRequestMessageGenerated
    {
		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected InitAcknowledgeQuestionSupplierModelRequestMessage()
		{
		}

		/// <summary>
		/// Each public constructor passes its argument unchanged to the base.
		/// </summary>
		public InitAcknowledgeQuestionSupplierModelRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public InitAcknowledgeQuestionSupplierModelRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
