/*
 * Generated request body carrying two identifier strings, RequestUniqueIdentifier and
 * RequestAmendmentUniqueIdentifier. It follows the usual constructor pattern: a protected empty
 * constructor, plus two public ones that forward caller or request info to
 * RequestMessageDataContract. Neither string is checked here, so null or empty values reach the
 * service unchanged.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class CancelRequestAmendmentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Both identifiers default to null and are independent. Nothing in this class requires
        /// either one to be set before sending.
        /// </summary>
        private string _requestUniqueIdentifier;
        private string _requestAmendmentUniqueIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// Protected, so code outside the class hierarchy cannot create a request with no caller or
        /// request info.
        /// </summary>
        protected CancelRequestAmendmentRequestMessageGenerated()
        {
        }
        public CancelRequestAmendmentRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public CancelRequestAmendmentRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public string RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            set
            {
                _requestUniqueIdentifier = value;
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
