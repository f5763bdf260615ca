/*
 * Response body for the final-state change, exposing one Success value as a message body part.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A string, not a bool, so an unset response carries null rather than false.
		/// </summary>
		private string _success;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string Success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		/// Has no MessageBodyMember, so it is not a body part.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
