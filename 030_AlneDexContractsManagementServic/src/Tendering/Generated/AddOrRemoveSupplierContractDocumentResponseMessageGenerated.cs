/*
 * WCF message contract returned after changing a supplier contract's documents. It carries a
 * success flag and five string body members. The class derives from ResponseMessageDataContract
 * and implements IExtensibleDataObject. Compared with the buyer response it lacks
 * AwardUniqueIdentifier and PPI.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class AddOrRemoveSupplierContractDocumentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// A plain bool defaulting to false, so an unset flag reads the same as a reported failure.
        /// </summary>
        private bool _sucess;

        /// <summary>
        /// Null unless assigned, like every string member in this response.
        /// </summary>
        private string _contractReference;

        private string _entityName;

        private string _market;

        private string _requestReference;

        private string _targetCompanyCode;

        /// <summary>
        /// Kept out of formatter-based serialization by NonSerialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The name Sucess is also the body part name, so changing it alters the message on the
        /// wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Sucess {
            get {
                return this._sucess;
            }
            set {
                this._sucess = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractReference {
            get {
                return this._contractReference;
            }
            set {
                this._contractReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EntityName {
            get {
                return this._entityName;
            }
            set {
                this._entityName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestReference {
            get {
                return this._requestReference;
            }
            set {
                this._requestReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TargetCompanyCode {
            get {
                return this._targetCompanyCode;
            }
            set {
                this._targetCompanyCode = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is never sent as a part. It exists for IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        /// <summary>
        /// Public parameterless constructor, since responses carry no caller context.
        /// </summary>
        public AddOrRemoveSupplierContractDocumentResponseMessageGenerated()
        {
        }
    }
}
