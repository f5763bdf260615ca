/*
 * Generated request body carrying a RequestAttestationId, a plain bool IsSubmissionAlsoInPaper, a
 * nullable IsRequestAmendment and a RequestAmendmentUniqueIdentifier string. Its protected empty
 * constructor and its two public constructors that forward caller or request info mirror
 * RequestMessageDataContract's. The properties are unchecked get/set pairs.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// A plain long, so an unassigned id travels as 0.
        /// </summary>
        private long _requestAttestationId;
        /// <summary>
        /// Non-nullable, so a request always sends true or false here, and one built without
        /// setting it sends false.
        /// </summary>
        private bool _isSubmissionAlsoInPaper;
        /// <summary>
        /// Unlike the flag above, this one can be null, so the caller may leave it out entirely.
        /// </summary>
        private System.Nullable<bool> _isRequestAmendment;
        /// <summary>
        /// Null until set, and not checked against IsRequestAmendment.
        /// </summary>
        private string _requestAmendmentUniqueIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        protected ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessageGenerated()
        {
        }
        public ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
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

        [MessageBodyMember]
        public bool IsSubmissionAlsoInPaper
        {
            get
            {
                return _isSubmissionAlsoInPaper;
            }
            set
            {
                _isSubmissionAlsoInPaper = value;
            }
        }

        [MessageBodyMember]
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

        [MessageBodyMember]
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

		/// <summary>
		/// IExtensibleDataObject storage for members that the data-contract serializer reads but
		/// cannot map, kept for the round trip.
		/// </summary>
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
		#endregion
    }
}
