/*
 * Request message for an offer search by company code. It carries one query-parameters object as
 * its message body and gets the caller or request info through its base constructors. Unknown
 * serialized members are kept in ExtensionData so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
	/// <summary>
	/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the function Remote_APIControllerDefenition.OfferResources.OfferSearch.
	/// 	</summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		/// <summary>
		/// NonSerialized keeps this field out of field-based serialization; the data contract
		/// serializer reaches it through the ExtensionData property of IExtensibleDataObject
		/// instead.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		private AlneDex.Services.Marketplace.Contracts.Catalogs.OfferSearchByCompanyCodeQueryParametersDataContract _queryParameters;
		protected ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessageGenerated() { }
		public ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }
		public ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		/// <summary>
		/// Only this member is marked as a message body part, so it alone forms the body; the
		/// setter stores any value, null included, without checks.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Catalogs.OfferSearchByCompanyCodeQueryParametersDataContract QueryParameters {
			get {
				return this._queryParameters;
			}
			set {
				this._queryParameters = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
