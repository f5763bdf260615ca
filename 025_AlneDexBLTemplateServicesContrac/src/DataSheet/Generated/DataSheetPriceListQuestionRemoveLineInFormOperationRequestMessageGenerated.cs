/*
 * Generated layer of the remove-line-in-form request. Every body part comes from the
 * simple-line-in-form request it extends. This layer only adds the IExtensibleDataObject slot and
 * three constructors that forward their argument unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// NonSerialized makes formatter-based serialization skip this field. Under
		/// IExtensibleDataObject, a data contract serializer stores members it cannot map here, so
		/// they are written back out rather than lost.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
