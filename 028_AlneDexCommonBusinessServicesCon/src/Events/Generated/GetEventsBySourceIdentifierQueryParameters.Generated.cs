/*
 * Holds the filters for looking up events by source identifier within a box address, as a data
 * contract in the Events XML namespace. BoxAddress and SourceIdentifier are both required. The
 * main-event flag, paging bounds, ordering and audit flag are optional nullable members that stay
 * null when absent. No Order is set, so DataContractSerializer writes the members alphabetically:
 * BoxAddress, EndIdx, GetAuditFields, IsMainEvent, OrderParam, SourceIdentifier, StartIdx.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.commonbusiness.example/commonbusiness/Events")]
    public partial class GetEventsBySourceIdentifierQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _boxAddress;
        
        private string _sourceIdentifier;
        
        private System.Nullable<bool> _isMainEvent;
        
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        private System.Nullable<GetEventsBySourceIdentifierOrderParamDataContract> _orderParam;
        
        private System.Nullable<bool> _getAuditFields;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required, so if either BoxAddress or SourceIdentifier is missing from the XML,
        /// DataContractSerializer throws instead of leaving the value null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BoxAddress {
            get {
                return _boxAddress;
            }
            set {
                _boxAddress = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SourceIdentifier {
            get {
                return _sourceIdentifier;
            }
            set {
                _sourceIdentifier = value;
            }
        }
        
        /// <summary>
        /// Has three states: null when the element is absent, otherwise true or false. This class
        /// does not treat null as either value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> IsMainEvent {
            get {
                return _isMainEvent;
            }
            set {
                _isMainEvent = value;
            }
        }
        
        /// <summary>
        /// No check relates StartIdx to EndIdx. For example, StartIdx 50 with EndIdx 10 is carried
        /// unchanged.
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
        
        /// <summary>
        /// A nullable of a value type, an enum or a struct; it is null when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<GetEventsBySourceIdentifierOrderParamDataContract> OrderParam {
            get {
                return _orderParam;
            }
            set {
                _orderParam = value;
            }
        }
        
        /// <summary>
        /// Null when not sent. Any meaning given to null is left to the code that reads it.
        /// </summary>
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
        /// Unknown XML elements are kept here during deserialization and written back out on the
        /// next serialization.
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
