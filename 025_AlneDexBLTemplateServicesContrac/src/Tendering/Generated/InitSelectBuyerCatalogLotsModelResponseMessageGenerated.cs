/*
 * Holds the reply for selecting lots of a buyer catalog as a WCF message contract: the found
 * catalogs, a request id, the selected catalog's id and name, a category system code, paging
 * indexes, and three lot lists covering all lots, available lots and the selected lot keys. Every
 * property except ExtensionData is a separate message body member. The class only stores values;
 * it derives nothing and checks nothing between members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitSelectBuyerCatalogLotsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Uses the same result set type as the buyer catalog selection reply, so the found
        /// catalogs are shaped alike in both messages.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogSimpleSearchQueryResultSetDataContract> foundBuyerCatalogsField;
        
        /// <summary>
        /// RequestId and SelectedBuyerCatalogId are long? so that null, meaning not set, stays
        /// apart from 0.
        /// </summary>
        private long? requestIdField;
        
        /// <summary>
        /// The selected id and name are stored apart; setting one does not update the other.
        /// </summary>
        private long? selectedBuyerCatalogIdField;
        
        private string selectedBuyerCatalogNameField;
        
        /// <summary>
        /// CategorySystemCode is a free string stored as given.
        /// </summary>
        private string categorySystemCodeField;
        
        /// <summary>
        /// StartIndex and EndIndex are unchecked against each other and against the list sizes, so
        /// a range such as 0 to 50 over a list of 10 entries is passed on as given.
        /// </summary>
        private int? startIndexField;
        
        private int? endIndexField;
        
        /// <summary>
        /// Lots and AvailableLots use different result set types, so rows cannot be moved from one
        /// list to the other without conversion.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAllBuyerCatalogLotsQueryResultSetDataContract> lotsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAvailableBuyerCatalogLotsByRequestQueryResultSetDataContract> availableLotsField;
        
        /// <summary>
        /// Selected lots travel as strings; nothing here checks that each one names an entry of
        /// Lots or AvailableLots.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> lotsSelectedField;
        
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
        public long? RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAllBuyerCatalogLotsQueryResultSetDataContract> Lots {
            get {
                return this.lotsField;
            }
            set {
                this.lotsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAvailableBuyerCatalogLotsByRequestQueryResultSetDataContract> AvailableLots {
            get {
                return this.availableLotsField;
            }
            set {
                this.availableLotsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LotsSelected {
            get {
                return this.lotsSelectedField;
            }
            set {
                this.lotsSelectedField = value;
            }
        }
        
        /// <summary>
        /// Stores and returns the extension object; it is not a message body member.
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
