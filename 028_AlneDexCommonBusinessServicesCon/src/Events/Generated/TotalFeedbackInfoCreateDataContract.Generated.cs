/*
 * Carries the fields a caller supplies to create a TotalFeedbackInfo record, serialized by
 * DataContractSerializer under the contract name TotalFeedbackInfoCreate in the Events namespace.
 * The Generated base class holds all storage and plain get/set properties, and the empty derived
 * class only renames the contract, so callers construct the derived type. It pairs with
 * TotalFeedbackInfoUpdateDataContract inside TotalFeedbackInfoCUDListDataContract and differs from
 * it only by lacking VersionNumber. Unknown XML members survive a read-then-write through the
 * ExtensionData slot.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Data contract que representa a entidade TotalFeedbackInfo
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class TotalFeedbackInfoCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _replyIdentifier;
        
        private string _lotIdentifier;
        
        private string _envelopeName;
        
        private BuyerStateDataContract _buyerState;
        
        private System.DateTime _effectiveDate;
        
        private int _buyerStateWeight;
        
        private long _id;
        
        private System.Nullable<long> _businessEventTotalFeedbackInfoId;
        
        /// <summary>
        /// Marked NonSerialized so the [Serializable] runtime formatters skip it; only
        /// DataContractSerializer, through IExtensibleDataObject, fills and writes it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired makes DataContractSerializer throw SerializationException on read when the
        /// ReplyIdentifier element is absent; an element sent as nil still passes and leaves null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyIdentifier {
            get {
                return this._replyIdentifier;
            }
            set {
                this._replyIdentifier = value;
            }
        }
        
        /// <summary>
        /// Optional: when LotIdentifier is absent from the XML the field keeps null, so readers
        /// must handle null as well as empty strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LotIdentifier {
            get {
                return this._lotIdentifier;
            }
            set {
                this._lotIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EnvelopeName {
            get {
                return this._envelopeName;
            }
            set {
                this._envelopeName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BuyerStateDataContract BuyerState {
            get {
                return this._buyerState;
            }
            set {
                this._buyerState = value;
            }
        }
        
        /// <summary>
        /// For a value type, required matters: without it a missing element would silently yield
        /// DateTime.MinValue, whereas here it is a read error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EffectiveDate {
            get {
                return this._effectiveDate;
            }
            set {
                this._effectiveDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int BuyerStateWeight {
            get {
                return this._buyerStateWeight;
            }
            set {
                this._buyerStateWeight = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Nullable and optional, so absent and null are both possible and stay distinct from 0;
        /// for example, a message without this element reads back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> BusinessEventTotalFeedbackInfoId {
            get {
                return this._businessEventTotalFeedbackInfoId;
            }
            set {
                this._businessEventTotalFeedbackInfoId = value;
            }
        }
        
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
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    ///Data contract que representa a entidade TotalFeedbackInfo
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TotalFeedbackInfoCreate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class TotalFeedbackInfoCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.TotalFeedbackInfoCreateDataContractGenerated {
    }
}
#pragma warning restore 1591
