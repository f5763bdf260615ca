/*
 * Defines a WCF response message contract with no body members of its own. Beyond the base
 * ResponseMessageDataContract, it only implements IExtensibleDataObject through a private
 * ExtensionData field.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitConfigurationManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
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
	}
}
