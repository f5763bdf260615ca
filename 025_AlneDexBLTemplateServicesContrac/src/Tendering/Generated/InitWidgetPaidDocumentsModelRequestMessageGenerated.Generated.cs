/*
 * Defines the WCF request message contract for initialising the paid documents widget. It sends
 * dossier, PPI and request identifiers and a controller init action name in the SOAP body. It
 * derives from RequestMessageDataContract, and each of its constructors only forwards its argument
 * to the matching base constructor. No property is validated or required by this class.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetPaidDocumentsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _dossierUniqueIdentifier;

		/// <summary>
		/// All identifiers are plain strings; this class does not check them for format or
		/// emptiness.
		/// </summary>
		private string _pPIUniqueIdentifier;

		private string _requestUniqueIdentifier;

		private string _controllerInitActionName;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
		/// <summary>
		/// Protected parameterless constructor, reached through the derived Tendering class's own
		/// protected constructor.
		/// </summary>
		protected InitWidgetPaidDocumentsModelRequestMessageGenerated() : base() { }
		/// <summary>
		/// Both public constructors differ only in what they hand to the base: a request caller or
		/// a prebuilt RequestMessageInfo.
		/// </summary>
		public InitWidgetPaidDocumentsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetPaidDocumentsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
		#region Public properties
		
		[MessageBodyMember()]
		public string DossierUniqueIdentifier { get => _dossierUniqueIdentifier; set => _dossierUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string PPIUniqueIdentifier { get => _pPIUniqueIdentifier; set => _pPIUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string RequestUniqueIdentifier { get => _requestUniqueIdentifier; set => _requestUniqueIdentifier = value; }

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
