/*
 * Generated save-as-template request built on the data sheet base request. It carries a template
 * name and a nullable template type as two ordered body parts. It also adds the
 * IExtensibleDataObject slot and constructors that forward their argument.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveAsTemplateBaseOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// No check or default is applied here, so the value is sent exactly as set, including
		/// null.
		/// </summary>
		private string _templateName;
		
		/// <summary>
		/// Nullable, so an unset type is distinguishable; without it, an unset type would go out as
		/// the enum's default value.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> _templateType;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected DataSheetSaveAsTemplateBaseOperationRequestMessageGenerated() : 
				base()
		{
		}
		
		public DataSheetSaveAsTemplateBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public DataSheetSaveAsTemplateBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Order 0 puts the name before TemplateType (Order 1) in the unwrapped body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public string TemplateName
		{
			get
			{
				return this._templateName;
			}
			set
			{
				this._templateName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> TemplateType
		{
			get
			{
				return this._templateType;
			}
			set
			{
				this._templateType = value;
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
