/*
 * Holds the filters for listing business events by box address, as a data contract in the Events
 * XML namespace. GetEventsByBoxAddressRequestMessage carries it as QueryParameters. Address is the
 * only required member. The company and user codes, the others-events flag, the event name to
 * ignore, the paging bounds and the ordering are all optional and are null when absent. Unlike the
 * other query parameter contracts here, it has no GetAuditFields member. No Order is set, so
 * DataContractSerializer writes the members alphabetically: Address, CompanyCode, EndIdx,
 * EventNameToIgnore, OrderParam, OthersEvents, StartIdx, UserCode.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.commonbusiness.example/commonbusiness/Events")]
    public partial class GetEventsByBoxAddressQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _address;
        
        private string _companyCode;
        
        private string _userCode;
        
        private System.Nullable<bool> _othersEvents;
        
        private string _eventNameToIgnore;
        
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        private System.Nullable<GetEventsByBoxAddressOrderParamDataContract> _orderParam;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true makes deserialization fail if the Address element is missing, though a
        /// nil Address still arrives as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Address {
            get {
                return _address;
            }
            set {
                _address = value;
            }
        }
        
        /// <summary>
        /// An optional string filter. A missing element and a nil element both leave null, so the
        /// two cases cannot be told apart here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return _userCode;
            }
            set {
                _userCode = value;
            }
        }
        
        /// <summary>
        /// A nullable bool: null when absent, otherwise true or false as sent. Nothing here picks a
        /// default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> OthersEvents {
            get {
                return _othersEvents;
            }
            set {
                _othersEvents = value;
            }
        }
        
        /// <summary>
        /// Holds a single name, not a list. An empty string and null are both carried as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventNameToIgnore {
            get {
                return _eventNameToIgnore;
            }
            set {
                _eventNameToIgnore = value;
            }
        }
        
        /// <summary>
        /// An optional paging value. No check ties StartIdx to EndIdx or rejects negative values,
        /// so any pair passes through unchanged.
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
        /// A nullable of a value type, an enum or a struct, which is null when the element is
        /// absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<GetEventsByBoxAddressOrderParamDataContract> OrderParam {
            get {
                return _orderParam;
            }
            set {
                _orderParam = value;
            }
        }
        
        /// <summary>
        /// Not a data member. Unknown elements read from the XML are stored here and written back
        /// out when the object is serialized again.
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
