using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the input parameter(s) of the CreateCounterProposalReplyEvent action
    /// 
    /// Description: 
    /// </summary>
    [MessageContract]
    public class CreateCounterProposalReplyEventRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Constructors

        /// <summary>
        /// Protected; public construction needs caller context.
        /// </summary>
        protected CreateCounterProposalReplyEventRequestMessageGenerated() : base() {}
        public CreateCounterProposalReplyEventRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CreateCounterProposalReplyEventRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion Constructors

        #region Members


		/// <summary>
		/// ReplyAnalysisToCounterProposeUniqueIdentifier offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _replyAnalysisToCounterProposeUniqueIdentifier;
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
		/// CreatorUserCode offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _creatorUserCode;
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
			// Identifier only as a string; this message checks nothing about it.
			get { return _replyAnalysisToCounterProposeUniqueIdentifier; }
			set { _replyAnalysisToCounterProposeUniqueIdentifier = value; }
		}
		/// <summary>
		/// ReplyName property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ReplyName
		{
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
			// Nullable; null leaves the choice to the service.
			get { return _leaveCounterProposalInEdition; }
			set { _leaveCounterProposalInEdition = value; }
		}
		/// <summary>
		/// CreatorUserCode property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string CreatorUserCode
		{
			// Only a string code; this message does not check it.
			get { return _creatorUserCode; }
			set { _creatorUserCode = value; }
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
