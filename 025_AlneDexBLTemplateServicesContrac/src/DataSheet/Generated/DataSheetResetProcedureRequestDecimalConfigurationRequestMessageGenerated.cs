/*
 * Generated procedure-request decimal-configuration reset request. It extends the document reset
 * request without new body parts, so both send the same body. It adds its own extension-data slot
 * and forwarding constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetResetProcedureRequestDecimalConfigurationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetResetDocumentDecimalConfigurationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Holds data contract members that could not be mapped, so they survive a round trip.
		/// NonSerialized keeps it out of formatter output.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetResetProcedureRequestDecimalConfigurationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetResetProcedureRequestDecimalConfigurationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetResetProcedureRequestDecimalConfigurationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
