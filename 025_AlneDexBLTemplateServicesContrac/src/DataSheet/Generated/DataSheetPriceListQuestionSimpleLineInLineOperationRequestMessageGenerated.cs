/*
 * Generated simple-line-in-line request on top of the price-list-question base request, and the
 * base of the remove-lines-in-line request. It adds no body parts, only the IExtensibleDataObject
 * slot and constructors that forward a request caller, request message info or nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Unmapped members from a data contract read land here and are written back on the next
		/// write. Formatter serialization skips this field.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
