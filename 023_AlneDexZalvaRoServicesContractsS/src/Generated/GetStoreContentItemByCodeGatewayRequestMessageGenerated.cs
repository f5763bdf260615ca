/*
 * Request message contract with two string body members, a content item code and a name, plus
 * constructors that forward to the shared request base.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class GetStoreContentItemByCodeGatewayRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Both strings default to null; neither setter checks for null or empty values.
		/// </summary>
		private string _contentItemCode;
		private string _contentItemName;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


		protected GetStoreContentItemByCodeGatewayRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetStoreContentItemByCodeGatewayRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetStoreContentItemByCodeGatewayRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}


		/// <summary>
		/// WCF writes body parts in alphabetical order when no Order is set, so ContentItemCode
		/// goes before ContentItemName; renaming either can change that order and the element name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string ContentItemCode
		{
			get
			{
				return this._contentItemCode;
			}
			set
			{
				this._contentItemCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string ContentItemName
		{
			get
			{
				return this._contentItemName;
			}
			set
			{
				this._contentItemName = value;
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
