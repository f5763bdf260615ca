/*
 * Response contract for the save-as-template operation. Its only member is a public parameterless
 * constructor that calls the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveAsTemplateBaseOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetSaveAsTemplateBaseOperationResponseMessageGenerated
	{
		
		public DataSheetSaveAsTemplateBaseOperationResponseMessage() : 
				base()
		{
		}
	}
}
