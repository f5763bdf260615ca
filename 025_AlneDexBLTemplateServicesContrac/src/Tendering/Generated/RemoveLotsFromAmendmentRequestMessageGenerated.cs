/*
 * Carries the inputs of a RemoveLotsFromAmendment call as a WCF message contract with seven body
 * parts: two ids, a lot count, the lots to remove and three optional data sheet values. Its
 * properties store and return values without validation, and each public constructor only forwards
 * its argument to the library request base. The DataSheet and Tendering namespaces supply the enum
 * and lot view types used by the fields.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    /// <summary>
    ///Represents the WCF Message for the service method RemoveLotsFromAmendment of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromAmendmentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Value-type ids with no unset state: if AmendmentId or RequestId is never assigned, the
        /// message carries 0.
        /// </summary>
        private long _amendmentId;
        
        private long _requestId;
        
        /// <summary>
        /// Set separately from LotsToRemove, so nothing keeps it equal to that list's item count.
        /// For example, LotsCount 3 with a two-item list is carried exactly as given.
        /// </summary>
        private int _lotsCount;
        
        /// <summary>
        /// Each entry is a LotSimpleViewDataContract rather than a bare identifier. The list
        /// reference is kept as assigned, including null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotSimpleViewDataContract> _lotsToRemove;
        
        /// <summary>
        /// The three data sheet values are independent and all optional. Any mix of null type, null
        /// id and null identifier string can be sent, since no member checks them against each
        /// other.
        /// </summary>
        private System.Nullable<DataSheetTypeDataContract> _dataSheetType;
        
        private System.Nullable<long> _dataSheetId;
        
        private string _dataSheetIdentifier;
        /// <summary>
        /// Not a body part and not formatter-serialized. It only backs the IExtensibleDataObject
        /// property.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so direct callers must use a constructor that takes a caller or message info,
        /// while RemoveLotsFromAmendmentRequestMessage can still chain here.
        /// </summary>
        protected RemoveLotsFromAmendmentRequestMessageGenerated() {
        }
        
        public RemoveLotsFromAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveLotsFromAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public long AmendmentId {
            get {
                return this._amendmentId;
            }
            set {
                this._amendmentId = value;
            }
        }
        
        [MessageBodyMember()]
        public long RequestId {
            get {
                return this._requestId;
            }
            set {
                this._requestId = value;
            }
        }
        
        [MessageBodyMember()]
        public int LotsCount {
            get {
                return this._lotsCount;
            }
            set {
                this._lotsCount = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotSimpleViewDataContract> LotsToRemove {
            get {
                return this._lotsToRemove;
            }
            set {
                this._lotsToRemove = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<DataSheetTypeDataContract> DataSheetType {
            get {
                return this._dataSheetType;
            }
            set {
                this._dataSheetType = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> DataSheetId {
            get {
                return this._dataSheetId;
            }
            set {
                this._dataSheetId = value;
            }
        }
        
        [MessageBodyMember()]
        public string DataSheetIdentifier {
            get {
                return this._dataSheetIdentifier;
            }
            set {
                this._dataSheetIdentifier = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
