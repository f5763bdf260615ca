/*
 * Editable shell of the simple-line-in-line response and the base of the remove-lines-in-line
 * response. Its public parameterless constructor only calls the generated layer.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessageGenerated
	{
		
		public DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessage() : 
				base()
		{
		}
	}
}
