/*
 * Unwrapped request contract for the save-line-in-form operation with no body members of its own.
 * Its constructors forward a request caller, request message info or nothing to the generated base
 * layer.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSaveLineInFormOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionSaveLineInFormOperationRequestMessageGenerated
	{
		
		protected DataSheetPriceListQuestionSaveLineInFormOperationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetPriceListQuestionSaveLineInFormOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetPriceListQuestionSaveLineInFormOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
