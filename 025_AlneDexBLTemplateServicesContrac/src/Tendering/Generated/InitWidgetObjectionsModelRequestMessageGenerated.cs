/*
 * Defines the request for the objections widget: opportunity dossier, PPI and request identifiers
 * plus a controller init action name, each a string body member over a plain field. The three
 * constructors forward to RequestMessageDataContract. InitWidgetObjectionsModelRequestMessage
 * declares the same three and chains to them.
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
	public partial class InitWidgetObjectionsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Named for the opportunity dossier, where most other requests send a plain dossier
		/// identifier; callers must supply the opportunity dossier's key here.
		/// </summary>
		private string _opportunityDossierUniqueIdentifier;
		
		private string _pPIUniqueIdentifier;
		
		private string _requestUniqueIdentifier;
		
		private string _controllerInitActionName;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code must use a constructor that supplies caller context; derived
		/// types still reach it.
		/// </summary>
		protected InitWidgetObjectionsModelRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitWidgetObjectionsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitWidgetObjectionsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string OpportunityDossierUniqueIdentifier
		{
			get { return this._opportunityDossierUniqueIdentifier; }
			set { this._opportunityDossierUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPIUniqueIdentifier
		{
			get { return this._pPIUniqueIdentifier; }
			set { this._pPIUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string RequestUniqueIdentifier
		{
			get { return this._requestUniqueIdentifier; }
			set { this._requestUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get { return this._controllerInitActionName; }
			set { this._controllerInitActionName = value; }
		}
		
		/// <summary>
		/// Holds unmapped data for IExtensibleDataObject; it is not sent as a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
