/*
 * Carries the inputs of a RemoveLotsFromBuyerCatalog call as a WCF message contract with three
 * body parts: a catalog id, lots to remove given as strings, and a division identifier. The
 * properties are plain stores with no checks, and the public constructors just forward to the
 * library request base.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    /// <summary>
    ///Represents the WCF Message for the service method RemoveLotsFromBuyerCatalog of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromBuyerCatalogRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// A long with no unset state, so an unassigned BuyerCatalogId travels as 0.
        /// </summary>
        private long _buyerCatalogId;
        
        /// <summary>
        /// Here the lots are plain strings, not LotSimpleViewDataContract objects as in the
        /// amendment and procedure request messages. The list is kept as assigned, including null
        /// or empty.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _lotsToRemove;
        
        /// <summary>
        /// An optional string. Null and empty are both carried as given.
        /// </summary>
        private string _requestDivisionUniqueIdentifier;
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so instances are made through a caller or message info, or through the
        /// derived RemoveLotsFromBuyerCatalogRequestMessage.
        /// </summary>
        protected RemoveLotsFromBuyerCatalogRequestMessageGenerated() {
        }
        
        public RemoveLotsFromBuyerCatalogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveLotsFromBuyerCatalogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public long BuyerCatalogId {
            get {
                return this._buyerCatalogId;
            }
            set {
                this._buyerCatalogId = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LotsToRemove {
            get {
                return this._lotsToRemove;
            }
            set {
                this._lotsToRemove = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestDivisionUniqueIdentifier {
            get {
                return this._requestDivisionUniqueIdentifier;
            }
            set {
                this._requestDivisionUniqueIdentifier = value;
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
