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
    [System.Runtime.Serialization.DataContractAttribute(Name = "CreateProcurementContractModificationRequestMessage", Namespace = "http://contracts.example/Project")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private string _procurementContractUniqueIdentifier;

        private string _requestDocUniqueName;

        private string _procurementContractModificationDocUniqueName;

        private string _pPI;

        private System.Nullable<long> _procurementContractPdfVersion;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// For use ONLY by serialization mechanism.
        /// </summary>
        protected CreateProcurementContractModificationRequestMessageGenerated() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateProcurementContractModificationRequestMessage"/> class.
        /// </summary>
        public CreateProcurementContractModificationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateProcurementContractModificationRequestMessage"/> class.
        /// </summary>
        public CreateProcurementContractModificationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 0)]
        public string ProcurementContractUniqueIdentifier
        {
            get
            {
                return this._procurementContractUniqueIdentifier;
            }
            set
            {
                this._procurementContractUniqueIdentifier = value;
            }
        }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public string RequestDocUniqueName
        {
            get
            {
                return this._requestDocUniqueName;
            }
            set
            {
                this._requestDocUniqueName = value;
            }
        }


        /// <summary>
        /// Optional property to define a custom fileName to use when the contract modification version
        /// is generated.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public string ProcurementContractModificationDocUniqueName
        {
            get
            {
                return this._procurementContractModificationDocUniqueName;
            }
            set
            {
                this._procurementContractModificationDocUniqueName = value;
            }
        }


        /// <summary>
        /// Could be used to filter interest transactions according to a given buyer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 3)]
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
        /// In the case of SalesContractsModifications, the final contract to create the modification from, can be either 
        /// a procurement contract or also a SalesContractModification. This way, if the final document is not to be used as source,
        /// this property can be set to instruct the service to find the source final contract on the respective PdfVersion
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 4)]
        public System.Nullable<long> ProcurementContractPdfVersion
        {
            get
            {
                return this._procurementContractPdfVersion;
            }
            set
            {
                this._procurementContractPdfVersion = value;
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
