/*
 * Carries the request for submitting a delivery panel as four separate body parts: a list of
 * delivery proposals, a proposal type, a TSAProviderName and a contract notice identifier. The
 * list is not created here, so a request whose DeliveryProposals was never set carries null rather
 * than an empty list, and code reading it must allow for that.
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
	public class SubmitDeliveryPanelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private CustomListDataContract<ProposalDeliveryDataContract> _deliveryProposals ;
		private ProposalTypeDataContract _proposalType ;
		/// <summary>
		/// Passed as a plain string with no format or null check.
		/// </summary>
		private string _tSAProviderName ;
		private string _contractNoticeUniqueIdentifier ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		/// <summary>
		/// Parameterless construction is open only to derived types. Public callers pass an
		/// IRequestCaller or a RequestMessageInfo through to the base.
		/// </summary>
		protected SubmitDeliveryPanelRequestMessageGenerated() { }

		public SubmitDeliveryPanelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public SubmitDeliveryPanelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public CustomListDataContract<ProposalDeliveryDataContract> DeliveryProposals
		{
			get { return _deliveryProposals; }
			set { _deliveryProposals = value; }
		}

		[MessageBodyMember]
		public ProposalTypeDataContract ProposalType
		{
			get { return _proposalType; }
			set { _proposalType = value; }
		}

		[MessageBodyMember]
		public string TSAProviderName
		{
			get { return _tSAProviderName; }
			set { _tSAProviderName = value; }
		}

		[MessageBodyMember]
		public string ContractNoticeUniqueIdentifier
		{
			get { return _contractNoticeUniqueIdentifier; }
			set { _contractNoticeUniqueIdentifier = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
