namespace AlneDex.Community.Tendering.Client {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfProcedureBiddersRepliesListItemEnvelopeCreateProcedu" +
        "reBiddersRepliesListItemEnvelopeUpdateil7YjzwG", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract))]
    public partial class CUDListDataContractOfProcedureBiddersRepliesListItemEnvelopeCreateProcedureBiddersRepliesListItemEnvelopeUpdateil7YjzwG : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CustomListDataContractOflong DeletedEntitiesField;
        
        private CustomListDataContractOfProcedureBiddersRepliesListItemEnvelopeUpdatey9LbUzzX ExistingEntitiesField;
        
        private CustomListDataContractOfProcedureBiddersRepliesListItemEnvelopeCreatey9LbUzzX NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfProcedureBiddersRepliesListItemEnvelopeUpdatey9LbUzzX ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfProcedureBiddersRepliesListItemEnvelopeCreatey9LbUzzX NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
}
