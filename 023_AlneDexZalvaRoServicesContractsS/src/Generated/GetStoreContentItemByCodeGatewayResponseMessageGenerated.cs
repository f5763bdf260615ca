/*
 * Response message contract whose single body member is a marketplace content item, plus the
 * ExtensionData slot that IExtensibleDataObject requires; it has only the implicit public
 * constructor.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class GetStoreContentItemByCodeGatewayResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemDataContract _marketplaceContentItem;

		/// <summary>
		/// Marked NonSerialized so that formatters honoring that attribute skip the extension data
		/// field.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemDataContract MarketplaceContentItem
		{
			get
			{
				return this._marketplaceContentItem;
			}
			set
			{
				this._marketplaceContentItem = value;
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
