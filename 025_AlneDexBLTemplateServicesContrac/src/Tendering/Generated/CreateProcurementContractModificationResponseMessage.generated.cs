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
    [System.Runtime.Serialization.DataContractAttribute(Name = "CreateProcurementContractModificationResponseMessage", Namespace = "http://contracts.example/Project")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _createdUniqueIdentifier;

        private string _errorMessageCode;

        private string _errorMessageDefault;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


        /// <summary>
        /// If the operation is successfull, this will contain the created DossierVersion
        /// unique identifier
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 0)]
        public string CreatedUniqueIdentifier
        {
            get
            {
                return this._createdUniqueIdentifier;
            }
            set
            {
                this._createdUniqueIdentifier = value;
            }
        }


        /// <summary>
        /// If the operation results in an error, will contain the message code
        /// that should be retrieved from resources to be displayed to the user.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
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


        /// <summary>
        /// If the operation results in an error, this property will contain a message to display to the user if
        /// no message is fetched from resources using the ErrorMessageCode property.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public string ErrorMessageDefault
        {
            get
            {
                return this._errorMessageDefault;
            }
            set
            {
                this._errorMessageDefault = value;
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
