/*
 * Defines the WCF request message contract for initialising the supplier replies widget. It sends
 * opportunity dossier and contract notice identifiers, a three-state create reply flag and a
 * controller init action name in the SOAP body. It derives from RequestMessageDataContract, and
 * its three constructors forward to the matching base constructors. The class sets no defaults, so
 * an unset flag goes out as null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetRepliesForSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _opportunityDossierUniqueIdentifier;

		private string _contractNoticeUniqueIdentifier;

		/// <summary>
		/// Three-state flag: null is distinct from false, and this class does not turn null into
		/// either value.
		/// </summary>
		private bool? _isCreateReplyActionAvailable;

		private string _controllerInitActionName;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
		/// <summary>
		/// Protected, so only subclasses can build an instance without a caller or request info.
		/// </summary>
		protected InitWidgetRepliesForSupplierModelRequestMessageGenerated() : base() { }
		public InitWidgetRepliesForSupplierModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetRepliesForSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
		#region Public properties
		
		[MessageBodyMember()]
		public string OpportunityDossierUniqueIdentifier { get => _opportunityDossierUniqueIdentifier; set => _opportunityDossierUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string ContractNoticeUniqueIdentifier { get => _contractNoticeUniqueIdentifier; set => _contractNoticeUniqueIdentifier = value; }

		[MessageBodyMember()]
		public bool? IsCreateReplyActionAvailable { get => _isCreateReplyActionAvailable; set => _isCreateReplyActionAvailable = value; }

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
