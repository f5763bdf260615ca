/*
 * Editable shell of the remove-lines-in-line response. The removed-lines list lives in the
 * generated base, which its public parameterless constructor calls.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLinesInLineOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionRemoveLinesInLineOperationResponseMessageGenerated
	{
		
		public DataSheetPriceListQuestionRemoveLinesInLineOperationResponseMessage() : 
				base()
		{
		}
	}
}
