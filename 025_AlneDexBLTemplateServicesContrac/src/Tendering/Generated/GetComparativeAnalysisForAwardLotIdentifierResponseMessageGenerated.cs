/*
 * Carries a WCF response with three body elements: one comparative analysis object, a list of
 * business item lines by owner, and a list of comparative analysis items. The service side assigns
 * them and the client reads each property on its own. No value is created or checked here, so any
 * unassigned one stays null.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisForAwardLotIdentifierResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A single object rather than a list; null when the service leaves it unset.
        /// </summary>
        private ComparativeAnalysisDataContract _comparativeAnalysis;
        
        private CustomListDataContract<BusinessItemLineByOwnerDataContract> _supplierItems;
        
        /// <summary>
        /// Separate from SupplierItems: the two lists use different item types, and nothing here
        /// keeps their counts or entries in step.
        /// </summary>
        private CustomListDataContract<ComparativeAnalysisItemDataContract> _suppliersFullSelection;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public ComparativeAnalysisDataContract ComparativeAnalysis {
            get {
                return this._comparativeAnalysis;
            }
            set {
                this._comparativeAnalysis = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<BusinessItemLineByOwnerDataContract> SupplierItems {
            get {
                return this._supplierItems;
            }
            set {
                this._supplierItems = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<ComparativeAnalysisItemDataContract> SuppliersFullSelection {
            get {
                return this._suppliersFullSelection;
            }
            set {
                this._suppliersFullSelection = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
