/*
 * Defines a WCF request message contract with no body members of its own. The message carries only
 * what RequestMessageDataContract provides, plus the ExtensionData slot that IExtensibleDataObject
 * requires.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitConfigurationManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
        #region IExtensibleData Members

		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

        #endregion

		/// <summary>
		/// Protected so that only the derived message can be built without caller information;
		/// outside code passes an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected InitConfigurationManagementModelRequestMessageGenerated(): base()
		{
		}

		public InitConfigurationManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitConfigurationManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
