/*
 * Request message for cancelling all draft amendments identified by a PPI value. Its one body
 * member is the PPI string. The public constructors pass caller or request info to
 * RequestMessageDataContract, and the wrapper class repeats them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Any string is accepted, null or empty included, and it is sent unchanged.
        /// </summary>
        private string _pPI;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can build an instance without
        /// caller or request info.
        /// </summary>
        protected CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessageGenerated()
		{
		}

        public CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string PPI
        {
            get { return _pPI; }
            set { _pPI = value; }
        }

        /// <summary>
        /// Not a body member, so it is never written to the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
