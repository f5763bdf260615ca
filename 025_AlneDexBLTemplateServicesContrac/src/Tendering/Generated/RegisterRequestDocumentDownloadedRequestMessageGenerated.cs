/*
 * Request that records a download of a contract notice request document. It names the notice in
 * ContractNoticePPI, the document's file record in RequestUniqueIdentifier and the downloading
 * organisation in CompanyCode. All three are plain strings with no format or presence check here,
 * so null or empty values reach the service unchanged. Creation goes through the IRequestCaller or
 * RequestMessageInfo constructor; the parameterless one is protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the request to register the download of contract notice request document.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterRequestDocumentDownloadedRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Identifier kept as text; null until set.
        /// </summary>
        private string _contractNoticePPI;

        /// <summary>
        /// Null until set; it is not checked against ContractNoticePPI.
        /// </summary>
        private string _requestUniqueIdentifier;

        /// <summary>
        /// Null until set.
        /// </summary>
        private string _companyCode;

        /// <summary>
        /// Excluded from field-based serialization by NonSerialized.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: only derived types call it.
        /// </summary>
        protected RegisterRequestDocumentDownloadedRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller to the base request contract.
        /// </summary>
        public RegisterRequestDocumentDownloadedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards request info to the base instead of a caller.
        /// </summary>
        public RegisterRequestDocumentDownloadedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Unique identifier of the contact notice for the procedure.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string ContractNoticePPI
        {
            // Plain field access with no trimming or validation.
            get
            {
                return this._contractNoticePPI;
            }
            set
            {
                this._contractNoticePPI = value;
            }
        }

        /// <summary>
        /// Unique identifier of the file record that describes the contract notice document
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Identifies the organization that downloaded the file
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        /// <summary>
        /// Keeps unrecognised elements across a round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
