/*
 * Holds the search parameters for an event catalog text query, as a data contract in the Events
 * XML namespace set on the attribute. GetEventCatalogByTextRequestMessage carries it as its
 * QueryParameters. Only InputString is required; the paging bounds, ordering and audit flag are
 * optional nullable members. No Order values are set, so DataContractSerializer writes the members
 * in alphabetical order: EndIdx, GetAuditFields, InputString, OrderParam, StartIdx.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.commonbusiness.example/commonbusiness/Events")]
    public partial class GetEventCatalogByTextQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _inputString;
        
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Because it is wrapped in Nullable, the order type must be a value type, an enum or a
        /// struct. When its element is absent it deserializes as null.
        /// </summary>
        private System.Nullable<GetEventCatalogByTextOrderParamDataContract> _orderParam;
        
        private System.Nullable<bool> _getAuditFields;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true makes DataContractSerializer throw during deserialization if the
        /// InputString element is missing. An element that is present with a nil value still yields
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InputString {
            get {
                return _inputString;
            }
            set {
                _inputString = value;
            }
        }
        
        /// <summary>
        /// Optional, so a missing element leaves this null. Nothing here relates StartIdx to
        /// EndIdx, so a start after the end or a negative value is carried as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return _startIdx;
            }
            set {
                _startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return _endIdx;
            }
            set {
                _endIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<GetEventCatalogByTextOrderParamDataContract> OrderParam {
            get {
                return _orderParam;
            }
            set {
                _orderParam = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields {
            get {
                return _getAuditFields;
            }
            set {
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Not a data member itself. The serializer stores the elements it does not recognise here
        /// and writes them back out when this object is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
