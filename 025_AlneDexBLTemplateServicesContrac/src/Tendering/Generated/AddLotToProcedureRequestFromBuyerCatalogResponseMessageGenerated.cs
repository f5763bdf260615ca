/*
 * Generated response contract whose only body member is a bool Success, with the ExtensionData
 * slot and a public parameterless constructor.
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
	public class AddLotToProcedureRequestFromBuyerCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Plain bool, so a reply whose Success is never assigned reads as false, the same as an
		/// explicit failure.
		/// </summary>
		private bool _success;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember()]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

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

		public AddLotToProcedureRequestFromBuyerCatalogResponseMessageGenerated() : base()
		{
		}

	}
}
