/*
 * Request body for changing a procedure reply's submission type; the only body part is the reply's
 * unique identifier, and its constructors forward to RequestMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeReplySubmissionTypeRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The only data field; this class holds no value for the submission type itself.
		/// </summary>
		private string _replyUniqueIdentifier;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside derived classes must pass an IRequestCaller or
		/// RequestMessageInfo.
		/// </summary>
		protected ChangeReplySubmissionTypeRequestMessageGenerated() : base()
		{
		}
		
		public ChangeReplySubmissionTypeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeReplySubmissionTypeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		///  Unique idnetifier of ProcedureReply to be changed; 
		/// </summary>
		[MessageBodyMember]
		public string ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			set { _replyUniqueIdentifier = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeReplySubmissionTypeRequestMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
