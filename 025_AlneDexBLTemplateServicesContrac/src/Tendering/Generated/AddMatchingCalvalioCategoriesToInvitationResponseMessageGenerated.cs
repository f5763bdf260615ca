/*
 * Generated response contract with no body member of its own, only the IExtensibleDataObject slot,
 * so the reply body holds nothing beyond ResponseMessageDataContract.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class AddMatchingCalvalioCategoriesToInvitationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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

		/// <summary>
		/// Public, so the service can create the reply and the wrapper's implicit constructor
		/// chains here.
		/// </summary>
		public AddMatchingCalvalioCategoriesToInvitationResponseMessageGenerated() : base()
		{
		}

	}
}
