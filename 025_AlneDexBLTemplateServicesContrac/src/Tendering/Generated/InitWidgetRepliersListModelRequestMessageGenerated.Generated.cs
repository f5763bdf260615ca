/*
 * Defines the WCF request message contract for initialising the repliers list widget, carrying a
 * contract notice identifier and a controller init action name in the SOAP body. It extends
 * RequestMessageDataContract, and each constructor just passes its argument to the base. Neither
 * property is validated here.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetRepliersListModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _contractNoticeUniqueIdentifier;

		private string _controllerInitActionName;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
		/// <summary>
		/// Protected parameterless constructor; the public ones require an IRequestCaller or a
		/// RequestMessageInfo, which goes straight to the base.
		/// </summary>
		protected InitWidgetRepliersListModelRequestMessageGenerated() : base() { }
		public InitWidgetRepliersListModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetRepliersListModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
		#region Public properties
		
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
