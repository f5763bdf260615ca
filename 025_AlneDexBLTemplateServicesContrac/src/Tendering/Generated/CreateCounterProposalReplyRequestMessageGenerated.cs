using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the input parameter(s) of the CreateCounterProposalReply action
    /// 
    /// Description: 
    /// </summary>
    [MessageContract]
    public class CreateCounterProposalReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Constructors

        /// <summary>
        /// Protected; public construction needs caller context.
        /// </summary>
        protected CreateCounterProposalReplyRequestMessageGenerated() : base() {}
        public CreateCounterProposalReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CreateCounterProposalReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion Constructors

        #region Members


		/// <summary>
		/// ReplyAnalysisToCounterProposeUniqueIdentifier offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _replyAnalysisToCounterProposeUniqueIdentifier;
		/// <summary>
		/// ReplyToCounterProposeUniqueIdentifier offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _replyToCounterProposeUniqueIdentifier;
		/// <summary>
		/// ReplyName offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _replyName;
		/// <summary>
		/// ReplyReference offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _replyReference;
		/// <summary>
		/// NotesToCounterPropose offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _notesToCounterPropose;
		/// <summary>
		/// ProfileDocUniqueName offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _profileDocUniqueName;
		/// <summary>
		/// LeaveCounterProposalInEdition offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool? _leaveCounterProposalInEdition;
		/// <summary>
		/// GenerateReplyName offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool _generateReplyName;
		/// <summary>
		/// CreatorUserCode offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _creatorUserCode;
		/// <summary>
		/// EAuctionThatCreatedThis offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _eAuctionThatCreatedThis;
		/// <summary>
		/// Holds the pdv for the instance variable '_extensionDataField'.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Members

		#region Properties

		/// <summary>
		/// ReplyAnalysisToCounterProposeUniqueIdentifier property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ReplyAnalysisToCounterProposeUniqueIdentifier
		{
			get { return _replyAnalysisToCounterProposeUniqueIdentifier; }
			set { _replyAnalysisToCounterProposeUniqueIdentifier = value; }
		}
		/// <summary>
		/// ReplyToCounterProposeUniqueIdentifier property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ReplyToCounterProposeUniqueIdentifier
		{
			// Sent together with ReplyAnalysisToCounterProposeUniqueIdentifier; the Event request
			// has only the analysis identifier.
			get { return _replyToCounterProposeUniqueIdentifier; }
			set { _replyToCounterProposeUniqueIdentifier = value; }
		}
		/// <summary>
		/// ReplyName property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ReplyName
		{
			// May be ignored when GenerateReplyName is true, depending on the service.
			get { return _replyName; }
			set { _replyName = value; }
		}
		/// <summary>
		/// ReplyReference property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ReplyReference
		{
			get { return _replyReference; }
			set { _replyReference = value; }
		}
		/// <summary>
		/// NotesToCounterPropose property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string NotesToCounterPropose
		{
			get { return _notesToCounterPropose; }
			set { _notesToCounterPropose = value; }
		}
		/// <summary>
		/// ProfileDocUniqueName property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ProfileDocUniqueName
		{
			get { return _profileDocUniqueName; }
			set { _profileDocUniqueName = value; }
		}
		/// <summary>
		/// LeaveCounterProposalInEdition property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool? LeaveCounterProposalInEdition
		{
			// Nullable; null means not specified, unlike false.
			get { return _leaveCounterProposalInEdition; }
			set { _leaveCounterProposalInEdition = value; }
		}
		/// <summary>
		/// GenerateReplyName property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool GenerateReplyName
		{
			// Non-nullable; when unset it is false, so no name is generated.
			get { return _generateReplyName; }
			set { _generateReplyName = value; }
		}
		/// <summary>
		/// CreatorUserCode property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string CreatorUserCode
		{
			get { return _creatorUserCode; }
			set { _creatorUserCode = value; }
		}
		/// <summary>
		/// EAuctionThatCreatedThis property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string EAuctionThatCreatedThis
		{
			// Only a string; null when no e-auction is involved.
			get { return _eAuctionThatCreatedThis; }
			set { _eAuctionThatCreatedThis = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
	}

}
