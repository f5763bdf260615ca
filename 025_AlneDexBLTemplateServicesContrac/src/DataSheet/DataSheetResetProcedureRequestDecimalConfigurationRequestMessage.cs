/*
 * Request contract for the procedure-request decimal-configuration reset. Its generated base
 * derives from the document variant, so it carries the same body, and its constructors forward a
 * request caller, request message info or nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetResetProcedureRequestDecimalConfigurationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetResetProcedureRequestDecimalConfigurationRequestMessageGenerated
	{
		
		protected DataSheetResetProcedureRequestDecimalConfigurationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetResetProcedureRequestDecimalConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetResetProcedureRequestDecimalConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
