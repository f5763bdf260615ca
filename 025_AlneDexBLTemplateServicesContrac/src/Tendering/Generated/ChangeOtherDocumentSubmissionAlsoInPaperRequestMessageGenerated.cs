using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// This request sets the paper flag on one attestation. The amendment flag and the amendment
	/// identifier are optional.
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentSubmissionAlsoInPaperRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private long _requestAttestationId;
		/// <summary>
		/// A nullable bool, unlike the other flags. Null means the sender gave no value, which is
		/// distinct from false.
		/// </summary>
		private bool? _isRequestAmendment;
		/// <summary>
		/// A plain bool, so a message that leaves it out reads as false. Senders must always set
		/// it.
		/// </summary>
		private bool _isSubmissionAlsoInPaper;
		/// <summary>
		/// A string that is null when not supplied. Nothing in this class ties it to
		/// IsRequestAmendment.
		/// </summary>
		private string _requestAmendmentUniqueIdentifier;

		/// <summary>
		/// Unknown elements are held here across a round trip. NonSerialized keeps the field out of
		/// binary serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected for the serializer. The public overloads pass a caller or request info to the
		/// base.
		/// </summary>
		protected ChangeOtherDocumentSubmissionAlsoInPaperRequestMessageGenerated() : base()
		{
		}
		
		public ChangeOtherDocumentSubmissionAlsoInPaperRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeOtherDocumentSubmissionAlsoInPaperRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		///  Unique identifier of the request; 
		///  Ultimately the id of the response; 
		/// </summary>
		[MessageBodyMember]
		public long RequestAttestationId
		{
			get { return _requestAttestationId; }
			set { _requestAttestationId = value; }
		}

		/// <summary>
		///  Identify if is a request amendment; 
		/// </summary>
		[MessageBodyMember]
		public bool? IsRequestAmendment
		{
			get { return _isRequestAmendment; }
			set { _isRequestAmendment = value; }
		}

		/// <summary>
		///  Identify if the Request is also sent in paper; 
		/// </summary>
		[MessageBodyMember]
		public bool IsSubmissionAlsoInPaper
		{
			get { return _isSubmissionAlsoInPaper; }
			set { _isSubmissionAlsoInPaper = value; }
		}

		/// <summary>
		///  Unique identifier of the request amendment in which the change must be made; 
		/// </summary>
		[MessageBodyMember]
		public string RequestAmendmentUniqueIdentifier
		{
			get { return _requestAmendmentUniqueIdentifier; }
			set { _requestAmendmentUniqueIdentifier = value; }
		}

		/// <summary>
		/// This is not a message body member. It holds unknown elements so they survive a round
		/// trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeOtherDocumentSubmissionAlsoInPaperRequestMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
