/*
 * Request contract for saving a data sheet, and the base of the template-save request. The data
 * sheet body part sits in the generated layer, and the constructors forward their arguments to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveDataSheetBaseOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetSaveDataSheetBaseOperationRequestMessageGenerated
	{
		
		protected DataSheetSaveDataSheetBaseOperationRequestMessage() : 
				base()
		{
		}
		
		public DataSheetSaveDataSheetBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetSaveDataSheetBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
