using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.Voting;
using AlneDex.CommonBusiness.Services.Contracts.PropertyManagement;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage", Namespace = "http://contracts.example/Project")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationDetailForRemoveDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private long _documentRemoveId;

        private bool _removeFinalDocument;

        private SalesContractModificationDataContract _salesContractModification;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// For use ONLY by serialization mechanism.
        /// </summary>
        protected CreateProcurementContractModificationDetailForRemoveDocumentRequestMessageGenerated() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage"/> class.
        /// </summary>
        public CreateProcurementContractModificationDetailForRemoveDocumentRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage"/> class.
        /// </summary>
        public CreateProcurementContractModificationDetailForRemoveDocumentRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 0)]
        public long DocumentRemoveId
        {
            get
            {
                return this._documentRemoveId;
            }
            set
            {
                this._documentRemoveId = value;
            }
        }


        /// <summary>
        /// Depending on the workflow being used it will be important to know when
        /// to actually remove the final PDF. In the case of the authorization,
        /// we only want to remove the document when we arrive in pre-canceled. This way throughout
        /// the workflow, the signature is not lost, which would generate a new final PDF.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public bool RemoveFinalDocument
        {
            get
            {
                return this._removeFinalDocument;
            }
            set
            {
                this._removeFinalDocument = value;
            }
        }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public SalesContractModificationDataContract SalesContractModification
        {
            get
            {
                return this._salesContractModification;
            }
            set
            {
                this._salesContractModification = value;
            }
        }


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
