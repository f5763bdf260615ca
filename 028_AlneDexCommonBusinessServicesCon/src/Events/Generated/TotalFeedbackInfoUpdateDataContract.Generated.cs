/*
 * Carries the fields for updating an existing TotalFeedbackInfo, under contract name
 * TotalFeedbackInfoUpdate, and is the update half of TotalFeedbackInfoCUDListDataContract. It
 * repeats every create member with the same required and optional flags and adds a required
 * VersionNumber. The Generated base class holds the data, the empty derived class only renames the
 * contract, and ExtensionData keeps unknown members across a read-then-write.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Data contract que representa a entidade TotalFeedbackInfo
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class TotalFeedbackInfoUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _replyIdentifier;
        
        private string _lotIdentifier;
        
        private string _envelopeName;
        
        private BuyerStateDataContract _buyerState;
        
        private System.DateTime _effectiveDate;
        
        private int _buyerStateWeight;
        
        private long _id;
        
        private System.Nullable<long> _businessEventTotalFeedbackInfoId;
        
        /// <summary>
        /// The only field absent from the create and read contracts, so code mapping from those
        /// types must set it explicitly or it stays 0.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Excluded from binary [Serializable] formatting; DataContractSerializer fills it through
        /// IExtensibleDataObject instead.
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
        
        /// <summary>
        /// LotIdentifier and EnvelopeName remain optional on update, so an omitted element reads as
        /// null rather than failing.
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
        
        /// <summary>
        /// BuyerState is required, so its element must appear in the XML or the read fails.
        /// </summary>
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
        /// Required on update as on create; nothing here checks that the value is positive or names
        /// an existing record.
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
        
        /// <summary>
        /// Nullable and optional: an update payload may omit it and read back null, which this type
        /// cannot distinguish from an explicit nil element.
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
        
        /// <summary>
        /// Required int and last in the XML, since alphabetical ordering puts VersionNumber after
        /// every other member; an update payload missing it fails to deserialize, while 0 is
        /// accepted as sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TotalFeedbackInfoUpdate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class TotalFeedbackInfoUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.TotalFeedbackInfoUpdateDataContractGenerated {
    }
}
#pragma warning restore 1591
