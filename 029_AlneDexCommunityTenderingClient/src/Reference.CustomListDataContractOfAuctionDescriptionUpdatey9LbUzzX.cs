namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfAuctionDescriptionUpdatey9LbUzzX", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CustomListDataContractOfAuctionDescriptionUpdatey9LbUzzX : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool HasMoreEntitiesField;
        
        private AuctionDescriptionUpdate[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this.HasMoreEntitiesField;
            }
            set {
                this.HasMoreEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuctionDescriptionUpdate[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfGetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSety9" +
        "LbUzzX", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CustomListDataContractOfGetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSety9LbUzzX : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool HasMoreEntitiesField;
        
        private GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSet[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this.HasMoreEntitiesField;
            }
            set {
                this.HasMoreEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSet[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfContractEnvelopey9LbUzzX", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CustomListDataContractOfContractEnvelopey9LbUzzX : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool HasMoreEntitiesField;
        
        private ContractEnvelope[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this.HasMoreEntitiesField;
            }
            set {
                this.HasMoreEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractEnvelope[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
}
