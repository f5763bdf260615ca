/*
 * Returns the result of RemoveLotsFromBuyerCatalog as a WCF message contract with six body parts.
 * These are the updated catalog, identifiers of removed outlines, the updated request division,
 * and three lists for supplier data, qualified authorities and questions. There is no declared
 * constructor, so the derived response class gets the public parameterless default. Every property
 * stores and returns its value unchanged, so the sender decides which parts to fill.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    /// <summary>
    ///Represents the WCF Action return message for the service method RemoveLotsFromBuyerCatalog of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromBuyerCatalogResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// One BuyerCatalogDataContract, left null unless assigned.
        /// </summary>
        private BuyerCatalogDataContract _buyerCatalogUpdated;
        
        /// <summary>
        /// Removed outline identifiers as strings. Nothing here ties their count to the request's
        /// LotsToRemove list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedOutlinesIdentifiers;
        
        /// <summary>
        /// A single BusinessItemOutlineContainerSimpleUpdateDataContract rather than a list. It is
        /// null if not set.
        /// </summary>
        private BusinessItemOutlineContainerSimpleUpdateDataContract _updatedRequestDivision;
        
        /// <summary>
        /// The three Updated lists below are independent body parts. Each may be null, empty or
        /// filled on its own.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CatalogSupplierDataDataContract> _updatedCatalogSupplierData;
        
        /// <summary>
        /// Holds QualifiedCntAuthDataContract items. The type name is used as it stands.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QualifiedCntAuthDataContract> _updatedQualifiedAuthorities;
        
        /// <summary>
        /// Question helpers, the same element type that the lot removal responses use for added
        /// questions.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuestionHelperDataContract> _updatedQuestionsList;
        /// <summary>
        /// Holds data the serializer did not map to a declared member. It is not sent as a body
        /// part.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [MessageBodyMember()]
        public BuyerCatalogDataContract BuyerCatalogUpdated {
            get {
                return this._buyerCatalogUpdated;
            }
            set {
                this._buyerCatalogUpdated = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedOutlinesIdentifiers {
            get {
                return this._removedOutlinesIdentifiers;
            }
            set {
                this._removedOutlinesIdentifiers = value;
            }
        }
        
        [MessageBodyMember()]
        public BusinessItemOutlineContainerSimpleUpdateDataContract UpdatedRequestDivision {
            get {
                return this._updatedRequestDivision;
            }
            set {
                this._updatedRequestDivision = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CatalogSupplierDataDataContract> UpdatedCatalogSupplierData {
            get {
                return this._updatedCatalogSupplierData;
            }
            set {
                this._updatedCatalogSupplierData = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<QualifiedCntAuthDataContract> UpdatedQualifiedAuthorities {
            get {
                return this._updatedQualifiedAuthorities;
            }
            set {
                this._updatedQualifiedAuthorities = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuestionHelperDataContract> UpdatedQuestionsList {
            get {
                return this._updatedQuestionsList;
            }
            set {
                this._updatedQuestionsList = value;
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
