/*
 * Generated remove-lines-in-line request that extends the simple-line-in-line request with one
 * body part, a string list of lines to remove. It also adds the IExtensibleDataObject slot, and
 * its constructors forward a request caller, request message info or nothing to the base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Null until a caller assigns it. None of the constructors creates a list, so a receiver
		/// may see null rather than an empty list.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _linesToRemove;
		
		/// <summary>
		/// Holds members a data contract serializer could not map. NonSerialized keeps it out of
		/// formatter serialization.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LinesToRemove
		{
			get
			{
				return this._linesToRemove;
			}
			set
			{
				this._linesToRemove = value;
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
