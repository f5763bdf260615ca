/*
 * Generated request body carrying a long RequestAttestationId, a nullable IsRequestAmendment flag
 * and a RequestAmendmentUniqueIdentifier string, with no other payload. Its constructors match the
 * base: a protected empty one, plus two public ones that pass caller or request info up unchanged.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class ChangeAttestationDocumentDeliverOnAwardRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// A plain long, so it is never null and is sent as 0 when not assigned.
        /// </summary>
        private long _requestAttestationId;
        /// <summary>
        /// A nullable bool, so absent, true and false are three distinct values the receiver can
        /// see.
        /// </summary>
        private System.Nullable<bool> _isRequestAmendment;
        /// <summary>
        /// Independent of the flag above, and null unless set.
        /// </summary>
        private string _requestAmendmentUniqueIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// The implicit base() call leaves all three fields at their defaults: 0, null and null.
        /// </summary>
        protected ChangeAttestationDocumentDeliverOnAwardRequestMessageGenerated()
        {
        }
        public ChangeAttestationDocumentDeliverOnAwardRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public ChangeAttestationDocumentDeliverOnAwardRequestMessageGenerated(RequestMessageInfo reqInfo)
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
