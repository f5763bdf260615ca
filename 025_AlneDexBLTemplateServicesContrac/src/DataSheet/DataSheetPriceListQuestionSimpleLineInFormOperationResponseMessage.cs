/*
 * Editable shell of the simple-line-in-form response, which the remove-line-in-form response
 * derives from. Its public parameterless constructor only calls the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessageGenerated
	{
		
		public DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessage() : 
				base()
		{
		}
	}
}
