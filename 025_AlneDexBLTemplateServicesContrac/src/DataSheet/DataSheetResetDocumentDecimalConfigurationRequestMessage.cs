/*
 * Request contract for the document decimal-configuration reset, and the base of the
 * procedure-request variant. It adds no fields and forwards each constructor argument unchanged to
 * the generated layer.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetResetDocumentDecimalConfigurationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetResetDocumentDecimalConfigurationRequestMessageGenerated
	{
		
		protected DataSheetResetDocumentDecimalConfigurationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetResetDocumentDecimalConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetResetDocumentDecimalConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
