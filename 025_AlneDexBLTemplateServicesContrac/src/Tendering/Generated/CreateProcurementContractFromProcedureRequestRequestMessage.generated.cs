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
    [System.Runtime.Serialization.DataContractAttribute(Name = "CreateProcurementContractFromProcedureRequestRequestMessage", Namespace = "http://contracts.example/Project")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractFromProcedureRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private string _requestUniqueIdentifier;

        private CustomListDataContract<string> _lotIdentifiers;

        private System.Nullable<bool> _fullSelection;

        private System.Nullable<bool> _hasLots;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// For use ONLY by serialization mechanism.
        /// </summary>
        protected CreateProcurementContractFromProcedureRequestRequestMessageGenerated() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateProcurementContractFromProcedureRequestRequestMessage"/> class.
        /// </summary>
        public CreateProcurementContractFromProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateProcurementContractFromProcedureRequestRequestMessage"/> class.
        /// </summary>
        public CreateProcurementContractFromProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// An optional property that identifies a requisition
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 0)]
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
        /// The procedure request will have a list of lots to generate the contracts. If there are no lots
        /// to generate the contracts, this list can be emty. If the list is empty the procedure request
        /// must have the HasLots field checked. This way, the service will know that the request doesn't want
        /// to generate the contracts from lots.
        /// If the HasLots field is, false and this list is empty, the service will default to the procedure 
        /// request lot list that exists in an hbm relation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public CustomListDataContract<string> LotIdentifiers
        {
            get
            {
                return this._lotIdentifiers;
            }
            set
            {
                this._lotIdentifiers = value;
            }
        }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public System.Nullable<bool> FullSelection
        {
            get
            {
                return this._fullSelection;
            }
            set
            {
                this._fullSelection = value;
            }
        }

        /// <summary>
        /// In the case the procedure request has lots, this value should be checked.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 3)]
        public System.Nullable<bool> HasLots
        {
            get
            {
                return this._hasLots;
            }
            set
            {
                this._hasLots = value;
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
