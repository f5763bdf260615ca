/*
 * Editable shell of the remove-lines-in-line request. The generated base supplies the
 * lines-to-remove list, and each constructor forwards its single argument unchanged. The argument
 * is a request caller or request message info, and a protected parameterless constructor serves
 * subclasses.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessageGenerated
	{
		
		protected DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
