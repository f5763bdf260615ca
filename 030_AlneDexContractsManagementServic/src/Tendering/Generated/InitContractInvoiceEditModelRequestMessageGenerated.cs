/*
 * Carries the body of a WCF request that asks for the data needed to edit a contract invoice:
 * document and contract identifiers, buyer-side, approve, mark-as-paid and spreadsheet flags, and
 * the procurement contract document name and controller init action name. The object is built
 * through the base request type, from either a request caller or request message info.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractInvoiceEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Excluded from runtime serialization; the private field is touched only by ExtensionData.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so outside code must pass a caller or message info; the derived
        /// InitContractInvoiceEditModelRequestMessage still reaches it through its own protected
        /// constructor.
        /// </summary>
        protected InitContractInvoiceEditModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Forwards the caller to the base and sets no field of this class, so every body member
        /// starts as null until the sender assigns it.
        /// </summary>
        public InitContractInvoiceEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload, but the base receives request message info instead; the
        /// body members also start as null here.
        /// </summary>
        public InitContractInvoiceEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


        private string _docUniqueIdentifier;
        private string _contractUniqueIdentifier;
        /// <summary>
        /// IsBuyerSide, ApproveInvoice, MarkAsPaid and ShowSpreadsheets are Nullable&lt;bool&gt;,
        /// so a flag the sender never sets arrives as null, not false, and the receiver must decide
        /// what null means.
        /// </summary>
        private System.Nullable<bool> _isBuyerSide;
        private System.Nullable<bool> _approveInvoice;
        private System.Nullable<bool> _markAsPaid;
        private System.Nullable<bool> _showSpreadsheets;
        /// <summary>
        /// These two names are plain strings; the class does not check that they are non-empty or
        /// that they name anything that exists.
        /// </summary>
        private string _procurementContractDocUniqueName;
        private string _controllerInitActionName;

        /// <summary>
        /// With no Name set, the wire element takes the property name, so renaming it breaks
        /// clients built against the current contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string DocUniqueIdentifier
        {
            get { return _docUniqueIdentifier; }
            set { _docUniqueIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ContractUniqueIdentifier
        {
            get { return _contractUniqueIdentifier; }
            set { _contractUniqueIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> IsBuyerSide
        {
            get { return _isBuyerSide; }
            set { _isBuyerSide = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ApproveInvoice
        {
            get { return _approveInvoice; }
            set { _approveInvoice = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> MarkAsPaid
        {
            get { return _markAsPaid; }
            set { _markAsPaid = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ShowSpreadsheets
        {
            get { return _showSpreadsheets; }
            set { _showSpreadsheets = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ProcurementContractDocUniqueName
        {
            get { return _procurementContractDocUniqueName; }
            set { _procurementContractDocUniqueName = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
