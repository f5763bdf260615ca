/*
 * Carries a comparative-analysis id and a list of item lines grouped by owner as the body of a WCF
 * request, on top of the shared request base. Callers construct it with a request caller or
 * request info, then set both properties. Neither value is validated here, so a null id and a null
 * list both pass through to whoever handles the request.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeAnalysisChangeSuppliersRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so "no id" (null) differs from 0. Reading Value when it is null throws
        /// InvalidOperationException, so consumers should check HasValue first.
        /// </summary>
        private System.Nullable<long> _cAId;
        
        /// <summary>
        /// No list is created here, so this stays null until assigned; handlers must cope with null
        /// as well as with an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessItemLineByOwnerDataContract> _itemsByOwner;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization; only ExtensionData
        /// reads or writes it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes, such as the public message type, can create an
        /// instance without arguments.
        /// </summary>
        protected ComparativeAnalysisChangeSuppliersRequestMessageGenerated() {
        }
        
        public ComparativeAnalysisChangeSuppliersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeAnalysisChangeSuppliersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// The getter returns exactly what was stored, so null comes back as null rather than as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> CAId {
            get {
                return this._cAId;
            }
            set {
                this._cAId = value;
            }
        }
        
        /// <summary>
        /// The stored list reference is returned as is, so changes made through it after assignment
        /// show up in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessItemLineByOwnerDataContract> ItemsByOwner {
            get {
                return this._itemsByOwner;
            }
            set {
                this._itemsByOwner = value;
            }
        }
        
        /// <summary>
        /// Not a message body part; it is the IExtensibleDataObject store for unrecognised data.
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
