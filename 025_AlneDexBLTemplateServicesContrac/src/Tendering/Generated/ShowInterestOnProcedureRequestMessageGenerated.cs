/*
 * Carries the request for showing interest on a procedure as four separate body parts: a contract
 * notice identifier, a feedback text, a flag for whether feedback should be sent and an interest
 * type. Nothing here links the flag to the text, so a caller can set the text while leaving
 * ShouldSendFeedback false, or the reverse.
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
	public class ShowInterestOnProcedureRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private string _contractNoticeUniqueIdentifier ;
		private string _supplierFeedbackMessage ;
		/// <summary>
		/// Defaults to false, so feedback is not requested unless the caller sets it explicitly.
		/// </summary>
		private bool _shouldSendFeedback ;
		private RelatedPPIStateDataContract _supplierInterestType ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		/// <summary>
		/// Parameterless construction is limited to derived types. Public callers go through the
		/// IRequestCaller or RequestMessageInfo constructors, which pass their argument to the
		/// base.
		/// </summary>
		protected ShowInterestOnProcedureRequestMessageGenerated() { }

		public ShowInterestOnProcedureRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public ShowInterestOnProcedureRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public string ContractNoticeUniqueIdentifier
		{
			get { return _contractNoticeUniqueIdentifier; }
			set { _contractNoticeUniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public string SupplierFeedbackMessage
		{
			get { return _supplierFeedbackMessage; }
			set { _supplierFeedbackMessage = value; }
		}

		[MessageBodyMember]
		public bool ShouldSendFeedback
		{
			get { return _shouldSendFeedback; }
			set { _shouldSendFeedback = value; }
		}

		[MessageBodyMember]
		public RelatedPPIStateDataContract SupplierInterestType
		{
			get { return _supplierInterestType; }
			set { _supplierInterestType = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
