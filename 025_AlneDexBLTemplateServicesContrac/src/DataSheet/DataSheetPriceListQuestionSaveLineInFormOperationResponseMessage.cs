/*
 * Response contract for the save-line-in-form operation. Its only member is a public parameterless
 * constructor that calls its generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSaveLineInFormOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetPriceListQuestionSaveLineInFormOperationResponseMessageGenerated
	{
		
		public DataSheetPriceListQuestionSaveLineInFormOperationResponseMessage() : 
				base()
		{
		}
	}
}
