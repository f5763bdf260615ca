/*
 * Request message for cancelling all draft amendments by request unique identifier. It sends two
 * strings as body members: the PPI and the request unique identifier. Neither value is checked
 * here, and the constructors forward caller or request info to RequestMessageDataContract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Sent unchanged. Null or empty is not rejected here.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Independent of PPI. Nothing here checks that the two values match.
        /// </summary>
        private string _requestUniqueIdentifier;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can create an instance without
        /// caller or request info.
        /// </summary>
        protected CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessageGenerated()
		{
		}

        /// <summary>
        /// Hands the caller to RequestMessageDataContract. Both strings stay null until assigned.
        /// </summary>
        public CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string PPI
        {
            get { return _pPI; }
            set { _pPI = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            set { _requestUniqueIdentifier = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
