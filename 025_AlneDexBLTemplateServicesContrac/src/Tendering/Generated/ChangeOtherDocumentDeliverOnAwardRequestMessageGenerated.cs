/*
 * Body of the deliver-on-award change request for another document, on RequestMessageDataContract.
 * It carries a request attestation id, an optional amendment flag and an amendment identifier.
 * These are the same fields as the additional-information request, without its text field.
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
	public class ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Not nullable, so an unset id is sent as 0.
		/// </summary>
		private long _requestAttestationId;
		/// <summary>
		/// Null lets the caller leave the amendment question open instead of sending false.
		/// </summary>
		private System.Nullable<bool> _isRequestAmendment;
		private string _requestAmendmentUniqueIdentifier;

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so the public constructors taking a caller or request info are the way in.
		/// </summary>
		protected ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated() : base()
		{
		}

		public ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated(RequestMessageInfo reqInfo)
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
