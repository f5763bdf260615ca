namespace AlneDex.CertificateValidator.Client {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AggregationListDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class AggregationListDataContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long[] DeletedAggregationIdsField;
        
        private long[] ExistingAggregationIdsField;
        
        private long[] NewAggregationIdsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] DeletedAggregationIds {
            get {
                return this.DeletedAggregationIdsField;
            }
            set {
                this.DeletedAggregationIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] ExistingAggregationIds {
            get {
                return this.ExistingAggregationIdsField;
            }
            set {
                this.ExistingAggregationIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] NewAggregationIds {
            get {
                return this.NewAggregationIdsField;
            }
            set {
                this.NewAggregationIdsField = value;
            }
        }
    }
}
