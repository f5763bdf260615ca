/*
 * Response body for the framework-agreement change, carrying only a bool Success as a message body
 * part and extension data outside the body.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeRequestForFrameworkAgreementResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Defaults to false, so a response whose flag was never set reports failure.
		/// </summary>
		private bool _success;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeRequestForFrameworkAgreementResponseMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
