/*
 * Unwrapped response contract for the remove-line-in-form operation. Its only member is a public
 * parameterless constructor that defers to the generated base, which holds the response parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLineInFormOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionRemoveLineInFormOperationResponseMessageGenerated
	{
		
		public DataSheetPriceListQuestionRemoveLineInFormOperationResponseMessage() : 
				base()
		{
		}
	}
}
