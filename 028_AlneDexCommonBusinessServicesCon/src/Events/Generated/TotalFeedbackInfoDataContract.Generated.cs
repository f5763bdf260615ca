/*
 * Represents a stored TotalFeedbackInfo as returned to callers, under contract name
 * TotalFeedbackInfo; TotalFeedbackInfoGetByIdResponseMessage returns one and
 * TotalFeedbackInfoGetAllResponseMessage a CustomListDataContract of them. Its members and their
 * types match the create contract one for one, with no VersionNumber. As with the other contracts,
 * the Generated base class owns fields and properties and the empty subclass sets the wire name.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Data contract que representa a entidade TotalFeedbackInfo
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class TotalFeedbackInfoDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// With no Order set, DataContractSerializer writes this class's members alphabetically,
        /// not in declaration order: BusinessEventTotalFeedbackInfoId, BuyerState,
        /// BuyerStateWeight, EffectiveDate, EnvelopeName, Id, LotIdentifier, ReplyIdentifier.
        /// Renaming a member therefore also moves its position in the XML.
        /// </summary>
        private string _replyIdentifier;
        
        private string _lotIdentifier;
        
        private string _envelopeName;
        
        private BuyerStateDataContract _buyerState;
        
        private System.DateTime _effectiveDate;
        
        private int _buyerStateWeight;
        
        private long _id;
        
        private System.Nullable<long> _businessEventTotalFeedbackInfoId;
        
        /// <summary>
        /// Excluded from [Serializable] binary formatting, so a binary-serialized copy loses any
        /// preserved unknown members.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyIdentifier {
            get {
                return this._replyIdentifier;
            }
            set {
                this._replyIdentifier = value;
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EffectiveDate {
            get {
                return this._effectiveDate;
            }
            set {
                this._effectiveDate = value;
            }
        }
        
        /// <summary>
        /// Required int: a missing element fails the read instead of defaulting to 0, but any int,
        /// including 0 or a negative number, is accepted as sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int BuyerStateWeight {
            get {
                return this._buyerStateWeight;
            }
            set {
                this._buyerStateWeight = value;
            }
        }
        
        /// <summary>
        /// Required: an XML payload without an Id element fails to deserialize, while a present
        /// value of 0 passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> BusinessEventTotalFeedbackInfoId {
            get {
                return this._businessEventTotalFeedbackInfoId;
            }
            set {
                this._businessEventTotalFeedbackInfoId = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject: on read, elements this contract does not know are kept
        /// here, and on write they are emitted again, so a newer sender's extra fields outlive a
        /// pass through this type. Setting it to null drops them.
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
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    ///Data contract que representa a entidade TotalFeedbackInfo
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TotalFeedbackInfo", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class TotalFeedbackInfoDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.TotalFeedbackInfoDataContractGenerated {
    }
}
#pragma warning restore 1591
