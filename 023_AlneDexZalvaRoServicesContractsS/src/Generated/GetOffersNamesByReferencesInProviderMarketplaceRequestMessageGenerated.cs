/*
 * Defines a WCF message contract for a request whose only body member is a list of string
 * references, on top of the shared request base type. Its three constructors only forward their
 * argument to the base, and the subclass in the Store namespace declares them again.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class GetOffersNamesByReferencesInProviderMarketplaceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _references;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Protected, so code outside the type hierarchy must build the message through a
		/// constructor that supplies a caller or request info.
		/// </summary>
		protected GetOffersNamesByReferencesInProviderMarketplaceRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetOffersNamesByReferencesInProviderMarketplaceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetOffersNamesByReferencesInProviderMarketplaceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}


		/// <summary>
		/// No Name is given, so the wire element takes the property name; the setter stores any
		/// value, null included.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> References
		{
			get
			{
				return this._references;
			}
			set
			{
				this._references = value;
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
