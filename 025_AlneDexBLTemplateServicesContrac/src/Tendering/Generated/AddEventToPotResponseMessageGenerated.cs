/*
 * Generated response contract that declares no body member, only the IExtensibleDataObject slot,
 * so anything the reply carries comes from ResponseMessageDataContract.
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
	public class AddEventToPotResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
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
		/// Public, unlike the request contracts' parameterless constructors, so a service can
		/// create the reply directly.
		/// </summary>
		public AddEventToPotResponseMessageGenerated() : base()
		{
		}

	}
}
