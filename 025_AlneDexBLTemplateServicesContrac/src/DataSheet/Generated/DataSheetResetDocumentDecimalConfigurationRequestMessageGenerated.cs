/*
 * Generated document decimal-configuration reset request over the shared data sheet base request.
 * It adds no body parts, only extension-data storage and constructors that pass a request caller,
 * request message info or nothing through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetResetDocumentDecimalConfigurationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Carries members the data contract serializer could not map, so a read-then-write round
		/// trip keeps them. NonSerialized hides it from formatters.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetResetDocumentDecimalConfigurationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetResetDocumentDecimalConfigurationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetResetDocumentDecimalConfigurationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
