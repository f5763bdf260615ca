/*
 * Carries the reply to an objection-reply submission as a single body part: the decision as saved,
 * of the same ObjectionDecisionDataContract type that the request sends.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class SubmitObjectionReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		private ObjectionDecisionDataContract _savedDecision ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		[MessageBodyMember]
		public ObjectionDecisionDataContract SavedDecision
		{
			get { return _savedDecision; }
			set { _savedDecision = value; }
		}

		/// <summary>
		/// Lacks a body-member attribute, so it is not written into the message body, and formatter
		/// serialization skips its field.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public SubmitObjectionReplyResponseMessageGenerated()
		{
		}

	}
}
