/*
 * Carries the request for submitting a reply to an objection as five separate body parts: the
 * decision object, a list of long values for decision documents, and identifiers for the request,
 * the award and the PPI. Every field starts at its default, and the setters store values without
 * checks.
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
	public class SubmitObjectionReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private ObjectionDecisionDataContract _objectionDecision ;
		/// <summary>
		/// Holds long values rather than document objects. The list is not created here, so an
		/// unset property is null, not empty.
		/// </summary>
		private CustomListDataContract<long> _objectionDecisionDocuments ;
		private string _requestUniqueIdentifier ;
		private string _awardUniqueIdentifier ;
		private string _pPIUniqueIdentifier ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		/// <summary>
		/// Open only to derived types. Public construction needs an IRequestCaller or a
		/// RequestMessageInfo, which goes to the base constructor.
		/// </summary>
		protected SubmitObjectionReplyRequestMessageGenerated() { }

		public SubmitObjectionReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public SubmitObjectionReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public ObjectionDecisionDataContract ObjectionDecision
		{
			get { return _objectionDecision; }
			set { _objectionDecision = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<long> ObjectionDecisionDocuments
		{
			get { return _objectionDecisionDocuments; }
			set { _objectionDecisionDocuments = value; }
		}

		[MessageBodyMember]
		public string RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
			set { _requestUniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public string AwardUniqueIdentifier
		{
			get { return _awardUniqueIdentifier; }
			set { _awardUniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public string PPIUniqueIdentifier
		{
			get { return _pPIUniqueIdentifier; }
			set { _pPIUniqueIdentifier = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
