/*
 * Body of the request that changes another document's additional information, with each value a
 * plain body member on RequestMessageDataContract. It carries a request attestation id, the
 * information text, an optional amendment flag and an amendment unique identifier.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Message;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeOtherDocumentAdditionalInformationRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// A long with no null option, so a message built without it carries id 0.
		/// </summary>
		private long _requestAttestationId;
		private string _additionalInformation;
		/// <summary>
		/// A nullable bool: true, false, or null when the caller does not say whether this is an
		/// amendment.
		/// </summary>
		private System.Nullable<bool> _isRequestAmendment;
		/// <summary>
		/// Nothing here ties this identifier to IsRequestAmendment; each one can be set without the
		/// other.
		/// </summary>
		private string _requestAmendmentUniqueIdentifier;

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected; callers construct through the caller or request-info overloads.
		/// </summary>
		protected ChangeOtherDocumentAdditionalInformationRequestMessageGenerated() : base()
		{
		}

		public ChangeOtherDocumentAdditionalInformationRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ChangeOtherDocumentAdditionalInformationRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public long RequestAttestationId
		{
			get
			{
				return _requestAttestationId;
			}
			set
			{
				_requestAttestationId = value;
			}
		}

		[MessageBodyMember()]
		public string AdditionalInformation
		{
			get
			{
				return _additionalInformation;
			}
			set
			{
				_additionalInformation = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<bool> IsRequestAmendment
		{
			get
			{
				return _isRequestAmendment;
			}
			set
			{
				_isRequestAmendment = value;
			}
		}

		[MessageBodyMember()]
		public string RequestAmendmentUniqueIdentifier
		{
			get
			{
				return _requestAmendmentUniqueIdentifier;
			}
			set
			{
				_requestAmendmentUniqueIdentifier = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
