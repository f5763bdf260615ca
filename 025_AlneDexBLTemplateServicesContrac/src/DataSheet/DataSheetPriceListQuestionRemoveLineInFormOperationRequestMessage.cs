/*
 * Unwrapped request message contract for the remove-line-in-form operation. It declares no members
 * of its own, and its three constructors pass a request caller, request message info or nothing
 * straight to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessageGenerated
	{
		
		protected DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
