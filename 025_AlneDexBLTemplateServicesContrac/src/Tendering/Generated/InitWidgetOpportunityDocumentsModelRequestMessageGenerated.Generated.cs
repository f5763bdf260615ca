/*
 * Defines the WCF request message contract for initialising the opportunity documents widget. It
 * sends dossier and contract notice identifiers and a controller init action name as separate SOAP
 * body elements. The class extends RequestMessageDataContract and passes each constructor argument
 * unchanged to that base. Properties are unvalidated get/set wrappers.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetOpportunityDocumentsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _dossierUniqueIdentifier;

		private string _contractNoticeUniqueIdentifier;

		private string _controllerInitActionName;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
		/// <summary>
		/// Protected, so outside code cannot create an instance without a caller or request info;
		/// the derived Tendering class chains to it.
		/// </summary>
		protected InitWidgetOpportunityDocumentsModelRequestMessageGenerated() : base() { }
		/// <summary>
		/// The caller is handed straight to the base constructor; this class neither stores nor
		/// inspects it.
		/// </summary>
		public InitWidgetOpportunityDocumentsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetOpportunityDocumentsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
		#region Public properties
		
		[MessageBodyMember()]
		public string DossierUniqueIdentifier { get => _dossierUniqueIdentifier; set => _dossierUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string ContractNoticeUniqueIdentifier { get => _contractNoticeUniqueIdentifier; set => _contractNoticeUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string ControllerInitActionName { get => _controllerInitActionName; set => _controllerInitActionName = value; }

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get => _extensionDataField;

			set => _extensionDataField = value;
		}
		#endregion
	}
}
