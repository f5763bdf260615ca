/*
 * Returns the outcome of a request import: a flag and the request as imported, both body elements.
 * With only the implicit constructor, ImportResult starts false and ImportedRequest starts null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RequestImportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// False until set, so an unfilled response and a failed import look the same here.
        /// </summary>
        private bool _importResult;

        private ProcedureRequestDataContract _importedRequest;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMemberAttribute()]
        public bool ImportResult
        {
            get
            {
                return this._importResult;
            }
            set
            {
                this._importResult = value;
            }
        }

        /// <summary>
        /// Not linked to ImportResult; callers should check it for null on its own.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ProcedureRequestDataContract ImportedRequest
        {
            get
            {
                return this._importedRequest;
            }
            set
            {
                this._importedRequest = value;
            }
        }

        public ExtensionDataObject ExtensionData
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
