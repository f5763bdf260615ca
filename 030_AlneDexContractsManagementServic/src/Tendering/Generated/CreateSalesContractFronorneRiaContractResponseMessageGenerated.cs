/*
 * Carries the result of the FronorneRia sales contract call as one SalesContractDataContract body
 * member named CreatedContract. ExtensionData holds unmapped data but is not a message part. The
 * value is exactly what the handler assigns and stays null otherwise.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;

    
    /// <summary>
    /// Derives from ResponseMessageDataContract and has only the implicit public parameterless
    /// constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractFronorneRiaContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _createdContract;
        
        /// <summary>
        /// NonSerialized, and excluded from the message body because its property has no body
        /// member attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The element name follows the property name, so renaming CreatedContract changes what
        /// clients read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract CreatedContract {
            get {
                return this._createdContract;
            }
            set {
                this._createdContract = value;
            }
        }
        
        /// <summary>
        /// Storage for unmapped data when a serializer honors IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }


    
    
}
