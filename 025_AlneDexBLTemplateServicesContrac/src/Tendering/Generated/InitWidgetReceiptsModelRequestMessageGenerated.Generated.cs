/*
 * Defines the WCF request message contract for initialising the receipts widget. It sends a PPI
 * identifier, a three-state buyer side flag and a controller init action name in the SOAP body.
 * Constructors forward to RequestMessageDataContract, and properties are unvalidated get/set
 * wrappers.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetReceiptsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _pPIUniqueIdentifier;

		/// <summary>
		/// Three-state: null means the side was not stated, which is distinct from false.
		/// </summary>
		private bool? _isBuyerSide;

		private string _controllerInitActionName;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
		/// <summary>
		/// Protected, so direct construction needs a caller or request info; subclasses chain here.
		/// </summary>
		protected InitWidgetReceiptsModelRequestMessageGenerated() : base() { }
		public InitWidgetReceiptsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetReceiptsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
		#region Public properties
		
		[MessageBodyMember()]
		public string PPIUniqueIdentifier { get => _pPIUniqueIdentifier; set => _pPIUniqueIdentifier = value; }

		[MessageBodyMember()]
		public bool? IsBuyerSide { get => _isBuyerSide; set => _isBuyerSide = value; }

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
