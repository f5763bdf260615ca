/*
 * WCF message contract returned after changing a buyer contract's documents. It carries a success
 * flag and seven string body members describing the contract and request. The class derives from
 * ResponseMessageDataContract and implements IExtensibleDataObject. It matches the supplier
 * variant except for two extra fields, AwardUniqueIdentifier and PPI.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class AddOrRemoveBuyerContractDocumentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// A plain bool, so a response whose flag is never set reports false. Callers cannot tell
        /// an explicit failure from an unset flag.
        /// </summary>
        private bool _sucess;

        /// <summary>
        /// Every string member here is null unless the service assigns it.
        /// </summary>
        private string _contractReference;

        /// <summary>
        /// Present only in the buyer response. The supplier response has no counterpart.
        /// </summary>
        private string _awardUniqueIdentifier;

        private string _entityName;

        /// <summary>
        /// Also absent from the supplier response.
        /// </summary>
        private string _pPI;

        private string _market;

        private string _requestReference;

        private string _targetCompanyCode;

        /// <summary>
        /// Excluded from formatter-based serialization by NonSerialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The property keeps the spelling Sucess. Renaming it changes the body part name on the
        /// wire as well as the code.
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
        public string AwardUniqueIdentifier {
            get {
                return this._awardUniqueIdentifier;
            }
            set {
                this._awardUniqueIdentifier = value;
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
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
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
        /// Not a body member, so it is not sent. It is the IExtensibleDataObject store for
        /// unrecognised data.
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
        /// Public and parameterless, since a response needs no caller context, unlike the request
        /// messages.
        /// </summary>
        public AddOrRemoveBuyerContractDocumentResponseMessageGenerated()
        {
        }
    }
}
