/*
 * Defines the request for the supplier's messages widget: dossier, PPI and contract notice
 * identifiers plus a controller init action name, all strings and all WCF body members. The
 * constructors forward unchanged to RequestMessageDataContract.
 * InitWidgetMessagesForSupplierModelRequestMessage repeats the three constructors and chains to
 * them.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// <para> Generated WCF message contract helper class used for input message. </para>
	/// <para> Do not modify this code in order not to loose code re-generation! </para>
	/// <para> Implement on your static partial class. </para>
	/// </summary>	
	[System.ServiceModel.MessageContract()]
	public partial class InitWidgetMessagesForSupplierModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _dossierUniqueIdentifier;
		
		private string _pPIUniqueIdentifier;
		
		/// <summary>
		/// An extra key compared with the buyer request, which sends only the dossier identifier
		/// and the action name; no value is checked for null or empty here.
		/// </summary>
		private string _contractNoticeUniqueIdentifier;
		
		private string _controllerInitActionName;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so public callers must supply an IRequestCaller or a RequestMessageInfo;
		/// derived types can still chain to it.
		/// </summary>
		protected InitWidgetMessagesForSupplierModelRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitWidgetMessagesForSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitWidgetMessagesForSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier
		{
			get { return this._dossierUniqueIdentifier; }
			set { this._dossierUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPIUniqueIdentifier
		{
			get { return this._pPIUniqueIdentifier; }
			set { this._pPIUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ContractNoticeUniqueIdentifier
		{
			get { return this._contractNoticeUniqueIdentifier; }
			set { this._contractNoticeUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get { return this._controllerInitActionName; }
			set { this._controllerInitActionName = value; }
		}
		
		/// <summary>
		/// Stores unmapped serializer data so it survives a round trip; it is not written as a
		/// message body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
