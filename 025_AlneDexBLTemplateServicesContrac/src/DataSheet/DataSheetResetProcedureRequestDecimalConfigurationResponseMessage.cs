/*
 * Response contract for the procedure-request decimal-configuration reset. The base price and lot
 * list come from its generated base, which its public parameterless constructor calls.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetResetProcedureRequestDecimalConfigurationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetResetProcedureRequestDecimalConfigurationResponseMessageGenerated
	{
		
		public DataSheetResetProcedureRequestDecimalConfigurationResponseMessage() : 
				base()
		{
		}
	}
}
