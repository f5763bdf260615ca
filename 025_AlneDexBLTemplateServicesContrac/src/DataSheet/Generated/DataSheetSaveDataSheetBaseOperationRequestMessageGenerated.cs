/*
 * Generated base save-data-sheet request, from which the template-save request derives. It adds
 * one body part, the data sheet being saved, to the data sheet base request. It also adds
 * extension-data storage and constructors that forward a request caller, request message info or
 * nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveDataSheetBaseOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Declared as an interface, so any implementing data contract may be set. The serializer
		/// has to resolve the concrete runtime type when writing it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.DataSheet.IDataSheetDataContract _dataSheet;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetSaveDataSheetBaseOperationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetSaveDataSheetBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetSaveDataSheetBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Order 0 makes this the only body part this class adds, written straight into the
		/// unwrapped body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public AlneDex.Services.Marketplace.Contracts.DataSheet.IDataSheetDataContract DataSheet
		{
			get
			{
				return this._dataSheet;
			}
			set
			{
				this._dataSheet = value;
			}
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
