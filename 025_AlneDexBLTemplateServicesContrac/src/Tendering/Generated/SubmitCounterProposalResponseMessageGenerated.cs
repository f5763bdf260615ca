/*
 * Carries the reply to a counter-proposal submission as a success flag and a reply analysis
 * identifier, each sent as its own body part. Success reads false and the identifier null until
 * the service sets them.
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
	public class SubmitCounterProposalResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		private bool _success ;
		private string _replyAnalysisUniqueIdentifier ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public string ReplyAnalysisUniqueIdentifier
		{
			get { return _replyAnalysisUniqueIdentifier; }
			set { _replyAnalysisUniqueIdentifier = value; }
		}

		/// <summary>
		/// Kept out of the message body because it lacks a body-member attribute, and formatter
		/// serialization also skips its [NonSerialized] field.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public SubmitCounterProposalResponseMessageGenerated()
		{
		}

	}
}
