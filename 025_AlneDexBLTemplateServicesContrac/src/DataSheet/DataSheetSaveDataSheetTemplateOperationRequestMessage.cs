/*
 * Request contract for saving a data sheet template. Through its generated base it reuses the data
 * sheet part of the base save request, and its constructors forward a request caller, request
 * message info or nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveDataSheetTemplateOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetSaveDataSheetTemplateOperationRequestMessageGenerated
	{
		
		protected DataSheetSaveDataSheetTemplateOperationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetSaveDataSheetTemplateOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetSaveDataSheetTemplateOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
