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
    [System.Runtime.Serialization.DataContractAttribute(Name = "CreateProcurementContractModificationDetailForRemoveDocumentResponseMessage", Namespace = "http://contracts.example/Project")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationDetailForRemoveDocumentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private ProcurementContractModificationDetailDataContract _procurementContractModificationDetail;

        private bool _success;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 0)]
        public ProcurementContractModificationDetailDataContract ProcurementContractModificationDetail
        {
            get
            {
                return this._procurementContractModificationDetail;
            }
            set
            {
                this._procurementContractModificationDetail = value;
            }
        }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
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
