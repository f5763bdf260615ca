/*
 * Carries the inputs of a RemoveLotsFromProcedureRequest call as a WCF message contract with six
 * body parts. It matches the amendment request message but has no AmendmentId, and its single id
 * names the procedure request. Properties store values without checks, and the public constructors
 * forward their argument to the library request base.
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
    ///Represents the WCF Message for the service method RemoveLotsFromProcedureRequest of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromProcedureRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// A long with no unset state, so it is 0 when never assigned.
        /// </summary>
        private long _procedureRequestId;
        
        /// <summary>
        /// Assigned on its own, so it can differ from the number of items in LotsToRemove. For
        /// example, 5 with a three-item list is sent as is.
        /// </summary>
        private int _lotsCount;
        
        /// <summary>
        /// Lot view objects, kept by reference as assigned, including null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotSimpleViewDataContract> _lotsToRemove;
        
        /// <summary>
        /// Type, id and identifier of the data sheet are each optional and unchecked against one
        /// another. All three may be null together.
        /// </summary>
        private System.Nullable<DataSheetTypeDataContract> _dataSheetType;
        
        private System.Nullable<long> _dataSheetId;
        
        private string _dataSheetIdentifier;
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        protected RemoveLotsFromProcedureRequestRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards reqCaller to the base without inspecting it.
        /// </summary>
        public RemoveLotsFromProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveLotsFromProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public long ProcedureRequestId {
            get {
                return this._procedureRequestId;
            }
            set {
                this._procedureRequestId = value;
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
