/*
 * Holds the reply for selecting a business operation as a WCF message contract: the found
 * operations, the selected operation's id, name and unique identifier, paging indexes, an
 * active-only flag, allowed operation type filters and three context strings. Each property except
 * ExtensionData is its own message body member. The class stores values only; the setters keep
 * what they get and the getters return it, with no lookups or checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitSelectBusinessOperationModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The found operations are kept in a CustomListDataContract; null and an empty list remain
        /// distinct, as nothing here replaces one with the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> foundOperationsField;
        
        /// <summary>
        /// The selection is held in three separate members, the long? id, the name and the unique
        /// identifier; the class does not keep them in step, so setting the id alone leaves the
        /// other two as they were.
        /// </summary>
        private long? selectedOperationIdField;
        
        private string selectedOperationNameField;
        
        private string selectedOperationUniqueIdentifierField;
        
        /// <summary>
        /// StartIndex and EndIndex are int? with no check between them, so null means unset and a
        /// start past the end, such as 30 and 10, is passed on as given.
        /// </summary>
        private int? startIndexField;
        
        private int? endIndexField;
        
        /// <summary>
        /// AllowOnlyActiveOperations is bool?, so besides true and false it can be null, which a
        /// reader must handle on purpose rather than read as false.
        /// </summary>
        private bool? allowOnlyActiveOperationsField;
        
        /// <summary>
        /// The allowed type filters are plain strings; nothing here checks them against
        /// FoundOperations.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> allowedOperationTypeFiltersField;
        
        /// <summary>
        /// BuyerDossierModelKey, ProfileName and ParentController are free strings passed through
        /// unchanged; the class gives them no format.
        /// </summary>
        private string buyerDossierModelKeyField;

        private string profileNameField;
        
        private string parentControllerField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> FoundOperations {
            get {
                return this.foundOperationsField;
            }
            set {
                this.foundOperationsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long? SelectedOperationId {
            get {
                return this.selectedOperationIdField;
            }
            set {
                this.selectedOperationIdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedOperationName {
            get {
                return this.selectedOperationNameField;
            }
            set {
                this.selectedOperationNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedOperationUniqueIdentifier {
            get {
                return this.selectedOperationUniqueIdentifierField;
            }
            set {
                this.selectedOperationUniqueIdentifierField = value;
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
        public bool? AllowOnlyActiveOperations {
            get {
                return this.allowOnlyActiveOperationsField;
            }
            set {
                this.allowOnlyActiveOperationsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AllowedOperationTypeFilters {
            get {
                return this.allowedOperationTypeFiltersField;
            }
            set {
                this.allowedOperationTypeFiltersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierModelKey {
            get {
                return this.buyerDossierModelKeyField;
            }
            set {
                this.buyerDossierModelKeyField = value;
            }
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProfileName {
            get {
                return this.profileNameField;
            }
            set {
                this.profileNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ParentController {
            get {
                return this.parentControllerField;
            }
            set {
                this.parentControllerField = value;
            }
        }
        
        /// <summary>
        /// Not marked as a body member; it only keeps the extension object it is given.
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
