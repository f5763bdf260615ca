/*
 * Holds the reply for selecting a buyer catalog as a WCF message contract: the found catalogs, the
 * selected catalog's id and name, a category system code and two paging indexes. Each property
 * other than ExtensionData is a separate message body member, and the class stores values without
 * deriving or checking any of them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitSelectBuyerCatalogModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A null list and an empty list are separate states here; the class does not turn one into
        /// the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogSimpleSearchQueryResultSetDataContract> foundBuyerCatalogsField;
        
        /// <summary>
        /// The long? id and the name are stored apart, so a reply can carry an id with no name or
        /// the reverse, and null means no id was set.
        /// </summary>
        private long? selectedBuyerCatalogIdField;
        
        private string selectedBuyerCatalogNameField;
        
        private string categorySystemCodeField;
        
        /// <summary>
        /// StartIndex and EndIndex have no check between them; for example 25 and 5 are stored and
        /// sent exactly as given, and null means unset.
        /// </summary>
        private int? startIndexField;
        
        private int? endIndexField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogSimpleSearchQueryResultSetDataContract> FoundBuyerCatalogs {
            get {
                return this.foundBuyerCatalogsField;
            }
            set {
                this.foundBuyerCatalogsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long? SelectedBuyerCatalogId {
            get {
                return this.selectedBuyerCatalogIdField;
            }
            set {
                this.selectedBuyerCatalogIdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedBuyerCatalogName {
            get {
                return this.selectedBuyerCatalogNameField;
            }
            set {
                this.selectedBuyerCatalogNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategorySystemCode {
            get {
                return this.categorySystemCodeField;
            }
            set {
                this.categorySystemCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? StartIndex {
            get {
                return this.startIndexField;
            }
            set {
                this.startIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? EndIndex {
            get {
                return this.endIndexField;
            }
            set {
                this.endIndexField = value;
            }
        }
        
        /// <summary>
        /// Not a body member; it only keeps the extension object it is given.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
