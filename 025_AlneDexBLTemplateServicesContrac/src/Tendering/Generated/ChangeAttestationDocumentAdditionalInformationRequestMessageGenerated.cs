/*
 * Generated request body carrying a long RequestAttestationId, an AdditionalInformation string, a
 * nullable IsRequestAmendment flag and a RequestAmendmentUniqueIdentifier string. Its constructors
 * mirror the base: a protected empty one, plus two public ones that forward caller or request
 * info. No property validates its value or relates it to another.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class ChangeAttestationDocumentAdditionalInformationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// A plain long, so an unset id is sent as 0 rather than left out.
        /// </summary>
        private long _requestAttestationId;
        /// <summary>
        /// Stored as given, so null, empty and long text all pass through unchanged.
        /// </summary>
        private string _additionalInformation;
        /// <summary>
        /// Has three states: null, true or false. Null lets a caller leave the flag out, which a
        /// plain bool could not express.
        /// </summary>
        private System.Nullable<bool> _isRequestAmendment;
        /// <summary>
        /// Not tied to IsRequestAmendment in this class, so it can be set while the flag is null or
        /// false.
        /// </summary>
        private string _requestAmendmentUniqueIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        protected ChangeAttestationDocumentAdditionalInformationRequestMessageGenerated()
        {
        }
        public ChangeAttestationDocumentAdditionalInformationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public ChangeAttestationDocumentAdditionalInformationRequestMessageGenerated(RequestMessageInfo reqInfo)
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
