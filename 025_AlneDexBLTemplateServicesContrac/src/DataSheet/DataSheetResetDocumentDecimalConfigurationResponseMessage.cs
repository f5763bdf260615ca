/*
 * Response contract for the document decimal-configuration reset, extended by the
 * procedure-request variant. It has only a public parameterless constructor that calls the
 * generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetResetDocumentDecimalConfigurationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetResetDocumentDecimalConfigurationResponseMessageGenerated
	{
		
		public DataSheetResetDocumentDecimalConfigurationResponseMessage() : 
				base()
		{
		}
	}
}
