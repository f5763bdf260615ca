/*
 * Wraps a single ContractInvoiceDataContract as the body of a request to cancel a contract
 * invoice, with the usual public constructors that pass a request caller or request info to the
 * base, plus a holder for unrecognized data.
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
    public class CancelContractInvoiceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until set; a request sent without an invoice carries null, and nothing here rejects
        /// it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _contractInvoice;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so callers must supply a caller or request info through the public
        /// constructors.
        /// </summary>
        protected CancelContractInvoiceRequestMessageGenerated() : 
                base()
        {
        }
        
        public CancelContractInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelContractInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Returns the stored invoice unchanged; it is neither validated nor defaulted.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract ContractInvoice
        {
            get
            {
                return this._contractInvoice;
            }
            set
            {
                this._contractInvoice = value;
            }
        }

        /// <summary>
        /// Not a body member; a serializer supporting IExtensibleDataObject keeps unmapped elements
        /// here for reserialization.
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
