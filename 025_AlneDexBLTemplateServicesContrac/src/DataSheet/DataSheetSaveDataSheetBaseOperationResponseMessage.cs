/*
 * Response contract for saving a data sheet. It adds no body parts, and its public parameterless
 * constructor calls the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveDataSheetBaseOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetSaveDataSheetBaseOperationResponseMessageGenerated
	{
		
		public DataSheetSaveDataSheetBaseOperationResponseMessage() : 
				base()
		{
		}
	}
}
