/*
 * Request contract for the save-as-template operation. The template name and type live in the
 * generated base, and each constructor, including the protected parameterless one, passes its
 * argument on unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveAsTemplateBaseOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetSaveAsTemplateBaseOperationRequestMessageGenerated
	{
		
		protected DataSheetSaveAsTemplateBaseOperationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetSaveAsTemplateBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetSaveAsTemplateBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
