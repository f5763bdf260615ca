/*
 * Reports the result of cancelling a contract invoice: error text, an error code, a Success flag
 * and the invoice as it stands afterwards, each a WCF body member, plus a holder for unrecognized
 * data. The four values are stored independently, so keeping them consistent rests with whoever
 * fills the response.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class CancelContractInvoiceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// ErrorMessage and ErrorMessageCode are separate strings, both null at first; either can
        /// be set without the other.
        /// </summary>
        private string _errorMessage;
        private string _errorMessageCode;
        /// <summary>
        /// Defaults to false, so an untouched response reads as a failure even when it has no error
        /// text.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Null until set; it may be null on success or on failure, since nothing here ties it to
        /// Success.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _updatedContractInvoice;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        [MessageBodyMember()]
        public string ErrorMessageCode
        {
            get
            {
                return this._errorMessageCode;
            }
            set
            {
                this._errorMessageCode = value;
            }
        }

        [MessageBodyMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract UpdatedContractInvoice
        {
            get
            {
                return this._updatedContractInvoice;
            }
            set
            {
                this._updatedContractInvoice = value;
            }
        }

        /// <summary>
        /// Not a body part; a serializer supporting IExtensibleDataObject keeps here the elements
        /// it could not map to the four declared members.
        /// </summary>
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
