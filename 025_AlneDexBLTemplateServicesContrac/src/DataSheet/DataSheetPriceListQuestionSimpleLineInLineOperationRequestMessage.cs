/*
 * Editable shell of the simple-line-in-line request, used as the base of the remove-lines-in-line
 * request. Its constructors forward a request caller, request message info or nothing to the
 * generated layer.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessageGenerated
	{
		
		protected DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
