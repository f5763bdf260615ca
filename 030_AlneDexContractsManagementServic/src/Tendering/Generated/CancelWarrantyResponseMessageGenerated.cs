/*
 * Returns the outcome of cancelling a supplier warranty: error text and code, a Success flag and
 * the updated warranty, followed by strings that identify the award, contract, procedure,
 * supplier, market, company and an item named PPI. Each is a WCF body member that is stored and
 * returned unchanged, and a holder for unrecognized data completes the class. Nothing here fills
 * the identifying strings from the warranty or checks that they agree with it.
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
    public class CancelWarrantyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// ErrorMessage and ErrorMessageCode are independent strings, both null until set.
        /// </summary>
        private string _errorMessage;
        private string _errorMessageCode;
        /// <summary>
        /// Defaults to false, so a response returned without setting it reports failure.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Null until set; it may be null with either outcome, because nothing ties it to Success.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _updatedWarranty;
        /// <summary>
        /// These eight strings describe the warranty's context as separate fields; none is derived
        /// from UpdatedWarranty, so each must be set explicitly or it is sent as null.
        /// </summary>
        private string _awardUniqueIdentifier;
        private string _contractReference;
        private string _procedureReference;
        private string _supplierName;
        private string _market;
        private string _companyCode;
        private string _contractUniqueIdentifier;
        /// <summary>
        /// Stored as given; the property is named PPI, and that name is also its element name in
        /// the body.
        /// </summary>
        private string _pPI;
        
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract UpdatedWarranty
        {
            get
            {
                return this._updatedWarranty;
            }
            set
            {
                this._updatedWarranty = value;
            }
        }

        /// <summary>
        /// AwardUniqueIdentifier and ContractUniqueIdentifier share their names with the fields of
        /// the request to cancel a contract and award, but nothing links the two messages.
        /// </summary>
        [MessageBodyMember()]
        public string AwardUniqueIdentifier
        {
            get
            {
                return this._awardUniqueIdentifier;
            }
            set
            {
                this._awardUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string ContractReference
        {
            get
            {
                return this._contractReference;
            }
            set
            {
                this._contractReference = value;
            }
        }

        [MessageBodyMember()]
        public string ProcedureReference
        {
            get
            {
                return this._procedureReference;
            }
            set
            {
                this._procedureReference = value;
            }
        }

        [MessageBodyMember()]
        public string SupplierName
        {
            get
            {
                return this._supplierName;
            }
            set
            {
                this._supplierName = value;
            }
        }

        [MessageBodyMember()]
        public string Market
        {
            get
            {
                return this._market;
            }
            set
            {
                this._market = value;
            }
        }

        /// <summary>
        /// CompanyCode and Market are free strings, and no list of valid values is checked here.
        /// </summary>
        [MessageBodyMember()]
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

        [MessageBodyMember()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Returned exactly as set, and null when never assigned.
        /// </summary>
        [MessageBodyMember()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }

        /// <summary>
        /// Not a body part; a serializer supporting IExtensibleDataObject keeps here the elements
        /// it could not map to any of the twelve declared members, so they are not lost on
        /// reserialization.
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
