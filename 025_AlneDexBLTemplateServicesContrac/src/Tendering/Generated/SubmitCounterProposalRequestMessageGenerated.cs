/*
 * Carries the request for submitting a counter proposal, made of a reply identifier and an
 * e-auction identifier string, each sent as a separate body part. Both strings stay null until
 * set, and the setters store them unchecked, so an empty or missing identifier passes through this
 * class as given.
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
	public class SubmitCounterProposalRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private string _replyUniqueIdentifier ;
		private string _eAuctionThatCreatedThis ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		/// <summary>
		/// Restricted to derived types. External callers must go through one of the two public
		/// constructors, which pass their argument to RequestMessageDataContract.
		/// </summary>
		protected SubmitCounterProposalRequestMessageGenerated() { }

		public SubmitCounterProposalRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public SubmitCounterProposalRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public string ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			set { _replyUniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public string EAuctionThatCreatedThis
		{
			get { return _eAuctionThatCreatedThis; }
			set { _eAuctionThatCreatedThis = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
