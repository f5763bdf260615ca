/*
 * Generated template-save request that derives from the base save-data-sheet request, so the data
 * sheet body part is inherited. It adds only extension-data storage and constructors that forward
 * a request caller, request message info or nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveDataSheetTemplateOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetSaveDataSheetBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Receives members a data contract read could not map. NonSerialized keeps formatters from
		/// writing it.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetSaveDataSheetTemplateOperationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetSaveDataSheetTemplateOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetSaveDataSheetTemplateOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
