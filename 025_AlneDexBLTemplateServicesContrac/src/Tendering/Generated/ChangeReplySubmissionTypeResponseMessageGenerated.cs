/*
 * Response body for the submission-type change, returning the modified ProcedureReplyDataContract
 * as its one message body part.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeReplySubmissionTypeResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Reference stays null unless the service sets it, so callers should check it before use.
		/// </summary>
		private global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract _modifiedReply;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		///  Allows to identify the modified procedure Reply; 
		/// </summary>
		[MessageBodyMember]
		public global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract ModifiedReply
		{
			get { return _modifiedReply; }
			set { _modifiedReply = value; }
		}

		/// <summary>
		/// No MessageBodyMember, so it is not sent as a body part; NonSerialized excludes its field
		/// from formatter serialization.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeReplySubmissionTypeResponseMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
